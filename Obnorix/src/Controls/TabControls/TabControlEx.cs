using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Obnorix.Controls.TabControls
{
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class TabControlEx : TabControl
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager temp = new ResourceManager("Obnorix.Controls.TabControls.TabControlEx", typeof(TabControlEx).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap CourseConsultImage
        {
            get { return (Bitmap)ResourceManager.GetObject("CourseConsultImage", resourceCulture); }
        }

        internal static Bitmap CourseConsultSelectImage
        {
            get { return (Bitmap)ResourceManager.GetObject("CourseConsultSelectImage", resourceCulture); }
        }

        internal static Bitmap CourseSubjectImage
        {
            get { return (Bitmap)ResourceManager.GetObject("CourseSubjectImage", resourceCulture); }
        }

        internal static Bitmap CourseSubjectSelectImage
        {
            get { return (Bitmap)ResourceManager.GetObject("CourseSubjectSelectImage", resourceCulture); }
        }

        internal static Bitmap CourseTypeImage
        {
            get { return (Bitmap)ResourceManager.GetObject("CourseTypeImage", resourceCulture); }
        }

        internal static Bitmap CourseTypeSelectImage
        {
            get { return (Bitmap)ResourceManager.GetObject("CourseTypeSelectImage", resourceCulture); }
        }

        internal static Bitmap GradeImage
        {
            get { return (Bitmap)ResourceManager.GetObject("GradeImage", resourceCulture); }
        }

        internal static Bitmap GradeSelectImage
        {
            get { return (Bitmap)ResourceManager.GetObject("GradeSelectImage", resourceCulture); }
        }

        internal static Bitmap LessonTimeImage
        {
            get { return (Bitmap)ResourceManager.GetObject("LessonTimeImage", resourceCulture); }
        }

        internal static Bitmap LessonTimeSelectImage
        {
            get { return (Bitmap)ResourceManager.GetObject("LessonTimeSelectImage", resourceCulture); }
        }

        internal static Bitmap RemarkImage
        {
            get { return (Bitmap)ResourceManager.GetObject("RemarkImage", resourceCulture); }
        }

        internal static Bitmap RemarkSelectImage
        {
            get { return (Bitmap)ResourceManager.GetObject("RemarkSelectImage", resourceCulture); }
        }

        internal static Bitmap RoomImage
        {
            get { return (Bitmap)ResourceManager.GetObject("RoomImage", resourceCulture); }
        }

        internal static Bitmap RoomSelectImage
        {
            get { return (Bitmap)ResourceManager.GetObject("RoomSelectImage", resourceCulture); }
        }

        internal static Bitmap schoolImage
        {
            get { return (Bitmap)ResourceManager.GetObject("schoolImage", resourceCulture); }
        }

        internal static Bitmap schoolSelectImage
        {
            get { return (Bitmap)ResourceManager.GetObject("schoolSelectImage", resourceCulture); }
        }

        private Color headBackColor = Color.FromArgb(244, 246, 253);
        public TabControlEx()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);//双缓冲
            UpdateStyles();
            this.SizeMode = TabSizeMode.Fixed;
            this.ItemSize = new Size(96, 75);
            InstallTabPage();

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rc = this.ClientRectangle;
            Brush newBrush = new SolidBrush(this.headBackColor);
            e.Graphics.FillRectangle(newBrush, rc);

            for (int i = 0; i < this.TabCount; i++)
            {
                Rectangle recttab = GetTabRect(i);

                if (this.TabPages[i] is TabPageEx)
                {


                    if (this.SelectedIndex == i)
                    {
                        Image img = ((TabPageEx)this.TabPages[i]).BackImageHovers;
                        Rectangle newRect = new Rectangle(recttab.Location, img.Size);
                        e.Graphics.DrawImage(img, newRect);
                    }
                    else
                    {
                        Image img = ((TabPageEx)this.TabPages[i]).BackImageNormal;
                        Rectangle newRect = new Rectangle(recttab.Location, img.Size);
                        e.Graphics.DrawImage(img, newRect);
                    }

                }

            }
           
        }


        public void InstallTabPage()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(GetType());
        
            TabPageEx tabPageSchool = new TabPageEx();
            tabPageSchool.BackColor = Color.FromArgb(244, 246, 253);
            tabPageSchool.Name = "TabPageSchool";
            tabPageSchool.BackImageNormal = ((System.Drawing.Image)(resources.GetObject("schoolImage")));
            tabPageSchool.BackImageHovers = ((System.Drawing.Image)(resources.GetObject("schoolSelectImage")));
            this.TabPages.Add(tabPageSchool);

            TabPageEx tabPageRoom = new TabPageEx();
            tabPageRoom.BackColor = Color.FromArgb(244, 246, 253);
            tabPageRoom.Name = "TabPageRoom";
            tabPageRoom.BackImageNormal = ((System.Drawing.Image)(resources.GetObject("RoomImage")));
            tabPageRoom.BackImageHovers = ((System.Drawing.Image)(resources.GetObject("RoomSelectImage")));
            this.TabPages.Add(tabPageRoom);

            TabPageEx tabPageSubject = new TabPageEx();
            tabPageSubject.BackColor = Color.FromArgb(244, 246, 253);
            tabPageSubject.Name = "TabPageSubject";
            tabPageSubject.BackImageNormal = ((System.Drawing.Image)(resources.GetObject("CourseSubjectImage")));
            tabPageSubject.BackImageHovers = ((System.Drawing.Image)(resources.GetObject("CourseSubjectSelectImage")));
            this.TabPages.Add(tabPageSubject);

            TabPageEx tabPageCoursetype = new TabPageEx();
            tabPageCoursetype.BackColor = Color.FromArgb(244, 246, 253);
            tabPageCoursetype.Name = "TabPageCoursetype";
            tabPageCoursetype.BackImageNormal = ((System.Drawing.Image)(resources.GetObject("CourseTypeImage")));
            tabPageCoursetype.BackImageHovers = ((System.Drawing.Image)(resources.GetObject("CourseTypeSelectImage")));
            this.TabPages.Add(tabPageCoursetype);

            TabPageEx tabPageGrades = new TabPageEx();
            tabPageGrades.BackColor = Color.FromArgb(244, 246, 253);
            tabPageGrades.Name = "TabPageGrades";
            tabPageGrades.BackImageNormal = ((System.Drawing.Image)(resources.GetObject("GradeImage")));
            tabPageGrades.BackImageHovers = ((System.Drawing.Image)(resources.GetObject("GradeSelectImage")));
            this.TabPages.Add(tabPageGrades);

            TabPageEx tabPageLessontime = new TabPageEx();
            tabPageLessontime.BackColor = Color.FromArgb(244, 246, 253);
            tabPageLessontime.Name = "TabPageLessontime";
            tabPageLessontime.BackImageNormal = ((System.Drawing.Image)(resources.GetObject("LessonTimeImage")));
            tabPageLessontime.BackImageHovers = ((System.Drawing.Image)(resources.GetObject("LessonTimeSelectImage")));
            this.TabPages.Add(tabPageLessontime);


            TabPageEx tabPagePriceRef = new TabPageEx();
            tabPagePriceRef.BackColor = Color.FromArgb(244, 246, 253);
            tabPagePriceRef.Name = "TabPagePriceRef";
            tabPagePriceRef.BackImageNormal = ((System.Drawing.Image)(resources.GetObject("CourseConsultImage")));
            tabPagePriceRef.BackImageHovers = ((System.Drawing.Image)(resources.GetObject("CourseConsultSelectImage")));
            this.TabPages.Add(tabPagePriceRef);

            TabPageEx tabPageExport = new TabPageEx();
            tabPageExport.BackColor = Color.FromArgb(244, 246, 253);
            tabPageExport.Name = "TabPageExport";
            tabPageExport.BackImageNormal = ((System.Drawing.Image)(resources.GetObject("RemarkImage")));
            tabPageExport.BackImageHovers = ((System.Drawing.Image)(resources.GetObject("RemarkSelectImage")));
            this.TabPages.Add(tabPageExport);

            TabPageEx tabPagePushSwitch = new TabPageEx();
            tabPagePushSwitch.BackColor = Color.FromArgb(244, 246, 253);
            tabPagePushSwitch.Name = "TabPagePushSwitch";
            tabPagePushSwitch.BackImageNormal = ((System.Drawing.Image)(resources.GetObject("RemarkImage")));
            tabPagePushSwitch.BackImageHovers = ((System.Drawing.Image)(resources.GetObject("RemarkSelectImage")));
            this.TabPages.Add(tabPagePushSwitch);

        }

       
    }
}
