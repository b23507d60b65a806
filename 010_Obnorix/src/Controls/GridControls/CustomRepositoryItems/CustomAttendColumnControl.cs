using System;
using System.Data;
using System.Windows.Forms;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.UserControls;

namespace Obnorix.Controls.GridControls.CustomRepositoryItems
{
    /// <summary>
    /// 课时学员列: shows the students of one lesson (a StudentAttendDetailList) in a grid cell.
    /// </summary>
    public class CustomAttendColumnControl : UserControl, IEditValue
    {
        private Label lblStudents = new Label();

        public CustomAttendColumnControl()
        {
            this.lblStudents.Dock = DockStyle.Fill;
            this.lblStudents.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Controls.Add(this.lblStudents);
        }

        public object EditValue
        {
            set
            {
                string text = "";
                StudentAttendDetailList list = value as StudentAttendDetailList;
                if (list != null && list.CourseStudentDt != null && list.CourseStudentDt.Columns.Contains("StudentName"))
                {
                    foreach (DataRow row in list.CourseStudentDt.Rows)
                    {
                        text += (text.Length > 0 ? "、" : "") + Convert.ToString(row["StudentName"]);
                    }
                }
                this.lblStudents.Text = text;
            }
        }
    }
}
