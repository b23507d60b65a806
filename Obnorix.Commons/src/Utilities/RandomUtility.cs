/*
 * Builds random passwords from a fixed 73-character alphabet using the cryptographic generator,
 * and returns random integers in a range using System.Random.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Obnorix.Commons.Utilities
{
   public class RandomUtility
    {
        private const string randomChars = "abcdefghijklmnopqrstuvwxyz~!@#$%^&*_+ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        public static string GetRandomPassword(int passwordLen)
        {
            string password = string.Empty;
            int i;
            using (RandomNumberGenerator randomSeed = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[4];
                // A passwordLen of zero or less skips the loop and returns an empty string.
                for (int j = 0; j < passwordLen; j++)
                {
                    randomSeed.GetBytes(buffer);
                    // Four random bytes are read as an unsigned int and reduced modulo the
                    // alphabet length to pick one character; for example, 100 % 73 = 27 picks '!'.
                    i = (int)(BitConverter.ToUInt32(buffer, 0) % (uint)randomChars.Length);
                    password += randomChars[i];
                }
            }
            return password;
        }

        public static int RandomNum(int startNum, int endNum)
        {
            Random randomSeed = new Random();
            // The result lies in [startNum, endNum): endNum itself never comes back, equal bounds
            // return startNum, and startNum > endNum throws ArgumentOutOfRangeException.
            return randomSeed.Next(startNum, endNum);
        }
    }
}
