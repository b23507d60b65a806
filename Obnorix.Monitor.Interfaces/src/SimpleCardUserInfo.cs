using System;

namespace Obnorix.Monitor.Interfaces
{
    /// <summary>
    /// A user enrolled on the attendance machine: its enroll number and name.
    /// </summary>
    [Serializable]
    public class SimpleCardUserInfo
    {
        public String UserId { get; set; }

        public String UserName { get; set; }
    }
}
