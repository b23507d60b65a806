using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Obnorix.Controls.Forms;
using Obnorix.Models.Tables.Persons.Staffs;

namespace Obnorix.Controls.Editors
{
    /// <summary>
    /// 提成人员编辑: the staff of a PremiumStaffsEdit, whose shares can be changed and rows removed.
    /// </summary>
    public partial class PremiumStaffsEditForm : EBaseForm
    {
        #region 构造函数/显示窗体

        public PremiumStaffsEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the staff list (at most maxStaffCount rows, the share column only if
        /// isPercentageVisible) and returns the edited list; DialogResult tells whether it was
        /// accepted.
        /// </summary>
        public List<PremiumStaff> ShowPremiumStaffsEditForm(List<PremiumStaff> staffsList, int maxStaffCount, bool isPercentageVisible)
        {
            BindingList<PremiumStaff> staffs = new BindingList<PremiumStaff>();
            if (staffsList != null)
            {
                for (int i = 0; i < staffsList.Count && i < maxStaffCount; i++)
                {
                    // 编辑副本，取消时原列表不变，确定后才能与原列表比较
                    PremiumStaff staff = staffsList[i];
                    staffs.Add(new PremiumStaff { Id = staff.Id, UpdatedAt = staff.UpdatedAt, State = staff.State, StaffId = staff.StaffId, StaffName = staff.StaffName, Priority = staff.Priority, Percentage = staff.Percentage });
                }
            }
            this.gridStaffs.DataSource = staffs;
            this.colPercentage.Visible = isPercentageVisible;
            this.ShowDialog();
            return new List<PremiumStaff>(staffs);
        }

        #endregion

        #region 事件

        /// <summary>
        /// Delete 键移除选中的提成人员
        /// </summary>
        private void gridViewStaffs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                gridViewStaffs.DeleteRow(gridViewStaffs.FocusedRowHandle);
            }
        }

        #endregion
    }
}
