/*
 * Shows the text messages sent to one receiver, one page at a time. LoadView writes the receiver
 * id and type, 30 rows per page and the first page into the shared _request, then LoadMessages
 * sends it in the background; the completion handler binds the returned table to the grid and
 * gives the paging figures to the toolbar. When the user turns a page, the toolbar event writes
 * the new page and row count into the same _request and calls LoadMessages again, so the receiver
 * set by LoadView is kept across pages.
 */
using System;
using System.Windows.Forms;
using Obnorix.Commons.Consts;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Events.Args.Toolbars;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Systems.SMSs;
using Obnorix.ServiceClient.Systems;

namespace Obnorix.Views.Systems.SMSs
{
    /// <summary>
    /// 发给一位接收者（学员、教师...）的短信记录，分页
    /// </summary>
    public partial class ShowReceiverMessageView : UserControl
    {
        #region 字段

        /// <summary>
        /// Reused by every load, so LoadView must run before any page turn sends it; otherwise
        /// ReceiverId and ReceiverType keep their defaults.
        /// </summary>
        private GetSMSMessageByReceiverReq _request = new GetSMSMessageByReceiverReq();

        #endregion

        #region 构造函数

        public ShowReceiverMessageView()
        {
            InitializeComponent();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 加载接收者的短信记录（第一页）
        /// </summary>
        /// <param name="receiverId">接收者ID</param>
        /// <param name="receiverType">接收者类型（SMSReceiver.ReceiverType）</param>
        public void LoadView(int receiverId, int receiverType)
        {
            _request.ReceiverId = receiverId;
            _request.ReceiverType = receiverType;
            _request.PerPageRowCount = PaginationConst.PAGE_COUNT_30;
            _request.TargetPageNum = Pagination.FIRST_PAGE_NUM;
            LoadMessages();
        }

        private void LoadMessages()
        {
            // The lambda reads the field when the task runs, not when it is created.
            Func<BaseResponse> func = () => new SMSServiceClient().GetSMSMessageByReceiver(_request);
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += LoadMessages_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void LoadMessages_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadMessages_CompletedUIHandler;
            taskHelper = null;
            PaginateDataTableResponse resp = (PaginateDataTableResponse)result;
            // On failure the grid and toolbar keep the previous page.
            if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(resp);
                return;
            }
            gridMessage.DataSource = resp.ResultTable;
            // The toolbar is built from the figures the server returned, so it shows the page
            // actually loaded, which may differ from the page asked for.
            paginateToolbar.Pagination = new Pagination(resp.TotalCount, resp.PageMaxRowCount, resp.CurrPageNum);
        }

        #endregion

        #region 事件

        private void paginateToolbar_TurnedPageEventHandler(object sender, TurnedPageEventArgs e)
        {
            _request.PerPageRowCount = e.MaxRowCount;
            _request.TargetPageNum = e.TargetPage;
            LoadMessages();
        }

        #endregion
    }
}
