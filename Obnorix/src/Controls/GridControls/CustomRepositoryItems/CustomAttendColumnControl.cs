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
    public class CustomAttendColumnControl : Label, IEditValue
    {
        public CustomAttendColumnControl()
        {
            // The grid cell is drawn from this control's own painting (under Mono DrawToBitmap draws no child controls).
            this.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
                this.Text = text;
            }
        }
    }
}
