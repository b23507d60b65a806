using System;
using System.Windows.Forms;
using Obnorix.Controls.Forms;
using Obnorix.Models.Tables.Courses.Students;

namespace Obnorix.Views.Courses.Students
{
    /// <summary>
    /// 选择试听方式：免费试听或优惠试听
    /// </summary>
    public partial class BuyCourseTrialWayChooseForm : EBaseForm
    {
        public BuyCourseTrialWayChooseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 试听方式，取值同课表“报读”列（3 免费试听，2 优惠试听）
        /// </summary>
        public int TrialWay { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            TrialWay = rbFreeTrial.Checked ? StudentCourseDetail.STATE_LASTPAID_TRIAL : 2;
            DialogResult = DialogResult.OK;
        }
    }
}
