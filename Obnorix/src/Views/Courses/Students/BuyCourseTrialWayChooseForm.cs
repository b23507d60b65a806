/*
 * Modal dialog for choosing a free or a discounted trial. OK stores the matching
 * StudentCourseDetail state in TrialWay and closes with DialogResult.OK. Cancel closes without
 * setting it, so TrialWay stays 0.
 */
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
        #region 属性

        /// <summary>
        /// 试听方式：StudentCourseDetail.STATE_LASTPAID_TRIAL 免费试听，STATE_DISCOUNT_TRIAL 优惠试听
        /// </summary>
        public int TrialWay { get; private set; }

        #endregion

        #region 构造函数

        public BuyCourseTrialWayChooseForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 事件

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The designer checks free trial by default, so pressing OK without changing anything
            // yields STATE_LASTPAID_TRIAL.
            TrialWay = rbFreeTrial.Checked ? StudentCourseDetail.STATE_LASTPAID_TRIAL : StudentCourseDetail.STATE_DISCOUNT_TRIAL;
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
