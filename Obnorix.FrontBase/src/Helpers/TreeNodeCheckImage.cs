/*
 * Builds an ImageList of tree icons whose positions match the public IMG_ constants. Images are
 * added in the same order as the constants count up, so IMG_SCHOOL, 3, is the fourth image,
 * Resources.school, and IMG_FEMALE, 10, is the eleventh. Inserting or reordering an Add shifts
 * every later constant out of step. Each call returns a new ImageList with a 16 by 16 image size,
 * owned by the caller.
 */
using Obnorix.FrontBase.Properties;
using System.Drawing;
using System.Windows.Forms;
namespace Obnorix.Helpers
{
    public class TreeNodeCheckImage
    {
        public static readonly int IMG_PARENT_OPEN = 0;
        public static readonly int IMG_PARENT_CLOSE = 1;
        public static readonly int IMG_MENU_ITEM = 2;
        public static readonly int IMG_SCHOOL = 3;
        public static readonly int IMG_SUBJECT = 4;
        public static readonly int IMG_TEACHER = 5;
        public static readonly int IMG_ROOM = 6;
        public static readonly int IMG_MAN = 7;
        public static readonly int IMG_WOMAN = 8;
        public static readonly int IMG_MALE = 9;
        public static readonly int IMG_FEMALE = 10;

        public static ImageList GetImageList()
        {
            ImageList imageList = new ImageList();
            imageList.TransparentColor = Color.Transparent;

            imageList.Images.Add(Resources.tree_parent_open);
            imageList.Images.Add(Resources.tree_parent_close);
            imageList.Images.Add(Resources.tree_node_menu);
            imageList.Images.Add(Resources.school);
            imageList.Images.Add(Resources.menu_course);
            imageList.Images.Add(Resources.teacher);
            imageList.Images.Add(Resources.room);
            imageList.Images.Add(Resources.man);
            imageList.Images.Add(Resources.woman);

            imageList.Images.Add(Resources.male);
            imageList.Images.Add(Resources.female);


            imageList.ImageSize = new Size(16, 16);

            return imageList;
        }
    }
}
