/*
 * Shows a school's course orders in a read-only grid as a tab page, with refresh and pay actions.
 * RenderView, called with the hosting tab, starts the first load. Each load fetches orders for the
 * school id given to the constructor and binds the returned table to the grid. Paying opens the
 * order dialog for the focused row's order number and reloads the list when that dialog returns
 * OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.TabControls;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Finances.Orders;
using Obnorix.Models.Responses.Finances.Orders;
using Obnorix.ServiceClients.Finances;

namespace Obnorix.Views.Finances.StudentFinances.CourseOrders
{
    /// <summary>
    /// 学员订单：校区的课程订单，未付的订单可在此缴费
    /// </summary>
    public partial class StudentOrderHomeView : BaseView, ITabPageContent
    {
        #region 字段

        private int _schoolId;

        #endregion

        #region 构造函数

        public StudentOrderHomeView(int schoolId)
        {
            _schoolId = schoolId;
            InitializeComponent();
        }

        #endregion

        #region ITabPageContent成员

        public string TabPageTitle
        {
            get { return "学员订单"; }
        }

        public Image TabPageIcon
        {
            get { return null; }
        }

        /// <summary>
        /// Keeps the hosting tab and starts the first load; the grid stays empty until this runs.
        /// </summary>
        public void RenderView(ETabPage tabPage)
        {
            _tabPage = tabPage;
            LoadOrders();
        }

        #endregion

        #region 异步加载订单

        private void LoadOrders()
        {
            Func<BaseResponse> func = () =>
            {
                OrderHomeReq req = new OrderHomeReq();
                // The flag is set together with the id so the request carries this view's school
                // filter.
                req.IsSSchoolId = true;
                req.SSchoolId = _schoolId;
                return new StudentOrderServiceClient().GetByPage(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Load_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Load_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Load_CompletedUIHandler;
            taskHelper = null;

            OrderHomeResp response = (OrderHomeResp)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // The grid columns pick fields from this table by FieldName, such as OrderNum or
                // CreatedAt.
                gridOrder.DataSource = response.ResultTable;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion

        #region 事件

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadOrders();
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, for example when the grid is empty.
            if (gridViewOrder.FocusedRowHandle < 0)
            {
                ObnorixMessageBox.Show("请选择订单", ObnorixDialogIcon.Warning);
                return;
            }
            // The value in the order-number column must convert to an int to be passed to the
            // dialog.
            int orderNum = Convert.ToInt32(gridViewOrder.GetFocusedRowCellValue(colOrderNum));
            if (new StudentSubmitOrderForm().ShowStudentSubmitOrderForm(orderNum) == DialogResult.OK)
            {
                // The list reloads only on OK, so a cancelled payment leaves the grid as it was.
                LoadOrders();
            }
        }

        #endregion
    }
}
