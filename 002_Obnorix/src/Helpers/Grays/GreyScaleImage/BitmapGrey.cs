using System.Drawing.Imaging;
using Obnorix.Helpers;
using Obnorix.Commons.Utility;

namespace Obnorix.Helpers.Grays.GreyScaleImage
{
    public class BitmapGrey
    {
        public BitmapGrey()
        {

        }
    }
}
