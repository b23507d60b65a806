/*
 * Declares a class with only an empty public constructor and no members.
 */
using System.Drawing.Imaging;
using Obnorix.Helpers;

namespace Obnorix.Helpers.Grays.GreyScaleImage
{
    public class BitmapGrey
    {
        public BitmapGrey()
        {

        }
    }
}
