/*
 * Supplies a DevExpress grid list page with shared behaviour: a message when the list is empty, a
 * header checkbox for an IsSelected column, deleting ticked rows, and refreshing. InitData must
 * run first. It stores the grid, the view, an optional service client type and a refresh callback,
 * and hooks the view's events. The header checkbox state lives in _isSelectedState, which the
 * click, header-draw and data-source handlers read or change. DoAfterClickBtnDelete sorts ticked
 * rows into saved and unsaved. It removes unsaved rows locally and sends saved ones to a reflected
 * service on a background task. That task's completion raises OnRemoveCompleted and runs the
 * refresh callback.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Controls.Dialog;
using Obnorix.FrontBase.Langs.zh_CN;
using Obnorix.Helpers.Views;
using Obnorix.Services.Interfaces;
using System.Collections.Generic;
using System.Drawing;

namespace Obnorix.Helpers
{
    /// <summary>
    /// 管理界面辅助类
    /// </summary>
    public class HomeViewHelper
    {
        #region Events

        /// <summary>
        /// 删除完成后发送事件
        /// </summary>
        public event RemoveCompletedEventHandler OnRemoveCompleted;

        #endregion

        #region Private Members

        /// <summary>
        /// 主列表控件
        /// </summary>
        private GridControl _gridMain;

        /// <summary>
        /// 主列表视图
        /// </summary>
        private GridView _gridViewMain;

        /// <summary>
        /// 工具栏的服务客户端类型
        /// </summary>
        private Type _baseServiceClientType;

        /// <summary>
        /// 刷新操作
        /// </summary>
        private Action _refleshAction;

        /// <summary>
        /// 全选操作辅助字段
        /// </summary>
        private bool _isSelectedState;
        /// <summary>
        /// 没有记录
        /// </summary>
        private string wordWithoutRecord = "没有找到匹配的数据，请更换搜索条件后重新查找";
        #endregion

        #region Public Members
        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitData(GridControl gridMain,
            GridView gridViewMain,
            Type baseServiceClientType,
            Action refleshAction = null,
             string wordWithoutRecord = "没有找到匹配的数据，请更换搜索条件后重新查找")
        {
            // Handlers are attached on every call, so calling InitData twice on the same view
            // attaches them twice.
            this._gridMain = gridMain;
            this._gridViewMain = gridViewMain;
            // Hooked for every grid, whether or not it has an IsSelected column; wordWithoutRecord
            // supplies the text drawn when the view has no rows.
            _gridViewMain.CustomDrawEmptyForeground += gridViewMain_CustomDrawEmptyForeground;
            this._refleshAction = refleshAction;
            this.wordWithoutRecord = wordWithoutRecord;
            // RemoveRecord later uses this type to create the service client, so it must name a
            // type that implements IBaseService.
            this._baseServiceClientType = baseServiceClientType;

            // The header checkbox is set up only when the view has a column bound to the
            // IsSelected field; without one, the click, header-draw and data-source handlers are
            // never attached.
            GridColumn gridColumn = _gridViewMain.Columns.ColumnByFieldName("IsSelected");
            if (gridColumn != null)
            {
                // The caption is kept but hidden and sorting is turned off, so clicking this
                // header does not re-sort the grid.
                gridColumn.Caption = "全选/反选";
                gridColumn.OptionsColumn.ShowCaption = false;
                gridColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
                _gridViewMain.DataSourceChanged += new EventHandler(gridViewMain_DataSourceChange);
                _gridViewMain.Click += new EventHandler(gridViewMain_Click);
                _gridViewMain.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(gridViewMain_CustomDrawColumnHeader);
            }
        }
        /// <summary>
        /// Same setup as the overload above, but with no service client type or refresh callback,
        /// so _baseServiceClientType and _refleshAction keep what they held before (null if never
        /// set); deleting saved rows needs the other overload to have set the type.
        /// </summary>
        public void InitData(GridControl gridMain, GridView gridViewMain, string wordWithoutRecord = "没有找到匹配的数据，请更换搜索条件后重新查找")
        {
            this._gridMain = gridMain;
            this._gridViewMain = gridViewMain;
            _gridViewMain.CustomDrawEmptyForeground += gridViewMain_CustomDrawEmptyForeground;
            this.wordWithoutRecord = wordWithoutRecord;

            GridColumn gridColumn = _gridViewMain.Columns.ColumnByFieldName("IsSelected");
            if (gridColumn != null)
            {
                gridColumn.Caption = "全选/反选";
                gridColumn.OptionsColumn.ShowCaption = false;
                gridColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
                _gridViewMain.DataSourceChanged += new EventHandler(gridViewMain_DataSourceChange);
                _gridViewMain.Click += new EventHandler(gridViewMain_Click);
                _gridViewMain.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(gridViewMain_CustomDrawColumnHeader);
            }
        }
        /// <summary>
        /// 全选后单击列表单选框
        /// </summary>
        private void gridViewMain_Click(object sender, EventArgs e)
        {
            // ClickGridCheckBox receives the current header state, and the state is flipped only
            // when it returns true, so _isSelectedState stays in step with what the header draws.
            if (DevControlHelper.ClickGridCheckBox(_gridViewMain, "IsSelected", _isSelectedState))
            {
                _isSelectedState = !_isSelectedState;
            }
        }
        /// <summary>
        /// 绘制列表标题行单选框
        /// </summary>
        private void gridViewMain_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // Only the IsSelected header is drawn by hand; other headers keep default drawing
            // because Handled stays false for them.
            if (e.Column != null && e.Column.FieldName == "IsSelected")
            {
                // Clearing the inner elements leaves the painter to draw just the header
                // background, and the checkbox is then drawn on top of it.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DevControlHelper.DrawCheckBox(e, _isSelectedState);
                // Handled = true stops the grid from drawing its own header over the checkbox.
                e.Handled = true;
            }
        }
        /// <summary>
        /// 数据源变更后重置全选状态
        /// </summary>
        private void gridViewMain_DataSourceChange(object sender, EventArgs e)
        {
            // A new data source starts with the header unticked, and ClickGridCheckBox is called
            // with that false state; its return value is ignored here.
            _isSelectedState = false;
            DevControlHelper.ClickGridCheckBox(_gridViewMain, "IsSelected", _isSelectedState);
        }

        /// <summary>
        /// 单击删除按钮后执行
        /// </summary>
        public void DoAfterClickBtnDelete()
        {
            // Focus is moved off every row first, so the focused row has been left before its
            // IsSelected value is read.
            _gridViewMain.FocusedRowHandle = -1;
            // The grid's DataSource is cast to DataTable; a source of any other type throws
            // InvalidCastException here.
            DataTable dtList = (DataTable)_gridMain.DataSource;
            if (dtList == null || dtList.Rows.Count == 0)
            {
                ObnorixMessageBox.Show("列表中没有可以删除的记录", ObnorixDialogIcon.Information);
                return;
            }
            // Saved rows are reduced to Id and UpdatedAt for the service, while unsaved rows are
            // tracked by their position in dtList.Rows.
            IList<Obnorix.Commons.Models.Tables.BaseTableModel> selExistRecordList = new List<Obnorix.Commons.Models.Tables.BaseTableModel>();
            IList<int> lstSelNewRecordIndex = new List<int>();
            IList<int> lstUnSelNewRecordIndex = new List<int>();
            int index = 0;
            foreach (DataRow row in dtList.Rows)
            {
                // A row counts as saved when Id is not DBNull. Saved and ticked rows go to
                // selExistRecordList, saved and unticked rows are ignored, and rows whose
                // IsSelected is DBNull fall into no list.
                if (row["Id"] != DBNull.Value && row["IsSelected"] != DBNull.Value && Convert.ToBoolean(row["IsSelected"]))
                {
                    Obnorix.Commons.Models.Tables.BaseTableModel item = new Commons.Models.Tables.BaseTableModel();
                    item.Id = Convert.ToInt32(row["Id"]);
                    item.UpdatedAt = Convert.ToDateTime(row["UpdatedAt"]);
                    selExistRecordList.Add(item);
                }
                else if (row["Id"] == DBNull.Value && row["IsSelected"] != DBNull.Value && Convert.ToBoolean(row["IsSelected"]))
                {
                    // Unsaved and ticked rows are removed locally later. Unsaved and unticked
                    // rows, collected next, decide whether the user is warned about the refresh.
                    lstSelNewRecordIndex.Add(index);
                }
                else if (row["Id"] == DBNull.Value && row["IsSelected"] != DBNull.Value && !Convert.ToBoolean(row["IsSelected"]))
                {
                    lstUnSelNewRecordIndex.Add(index);
                }
                index++;
            }

            if (selExistRecordList.Count + lstSelNewRecordIndex.Count == 0)
            {
                ObnorixMessageBox.Show("请至少选中一条记录", ObnorixDialogIcon.Error);
                return;
            }
            // Example: 0 saved ticked with 2 new ticked takes this branch; 1 saved ticked with 1
            // new unticked takes the warning branch; 1 saved ticked with no new unticked takes the
            // plain confirm branch. When saved rows are ticked, ticked new rows are neither
            // removed locally nor sent to the service.
            if (selExistRecordList.Count == 0 && lstSelNewRecordIndex.Count > 0)   //删除新建的行
            {
                DialogResult result = ObnorixMessageBox.Show("确定要删除选中记录吗？",
                                                     MessageBoxButtons.OKCancel, ObnorixDialogIcon.Question);
                if (result == DialogResult.OK)
                {
                    _gridViewMain.FocusedRowHandle = -1;
                    // Indices are removed from last to first so that each removal leaves the
                    // earlier stored indices valid; for [1, 3], removing 1 first would shift the
                    // old row 3 to index 2.
                    for (int i = lstSelNewRecordIndex.Count - 1; i >= 0; i--)
                    {
                        dtList.Rows.RemoveAt(lstSelNewRecordIndex[i]);
                    }
                    // After the local removal focus returns to the first row; nothing is sent to
                    // the service and no refresh runs.
                    _gridViewMain.FocusedRowHandle = 0;
                    return;
                }
            }
            else if (selExistRecordList.Count > 0 && lstUnSelNewRecordIndex.Count > 0)
            {
                // Unsaved new rows remain that are not being deleted, and on success
                // Remove_CompletedUIHandler runs the refresh callback, so the user confirms going
                // on without saving them.
                DialogResult result = ObnorixMessageBox.Show("删除操作完成后页面将会被刷新\n\n确定不需要先保存新增数据？",
                                                     MessageBoxButtons.OKCancel, ObnorixDialogIcon.Question);
                if (result == DialogResult.OK)
                {
                    // Each deletion gets a new TaskHelper. RemoveRecord runs inside
                    // RunTaskWithPopupLoading with _gridMain passed along, and its result reaches
                    // Remove_CompletedUIHandler.
                    TaskHelper helper = new TaskHelper();
                    helper.CompletedUIHandler += Remove_CompletedUIHandler;
                    helper.RunTaskWithPopupLoading(() =>
                    {
                        return RemoveRecord(selExistRecordList);
                    },
                                    _gridMain);
                }
            }
            else if (selExistRecordList.Count > 0 && lstUnSelNewRecordIndex.Count == 0)
            {
                DialogResult result = ObnorixMessageBox.Show("确定要删除选中记录吗？",
                                                      MessageBoxButtons.OKCancel, ObnorixDialogIcon.Question);
                if (result == DialogResult.OK)
                {
                    // Same remote deletion path as the warning branch, taken when there are no
                    // unticked new rows.
                    TaskHelper helper = new TaskHelper();
                    helper.CompletedUIHandler += Remove_CompletedUIHandler;
                    helper.RunTaskWithPopupLoading(() =>
                    {
                        return RemoveRecord(selExistRecordList);
                    },
                                     _gridMain);
                }
            }
        }

        /// <summary>
        /// 移除选中记录
        /// </summary>
        private BaseResponse RemoveRecord(IList<Obnorix.Commons.Models.Tables.BaseTableModel> selExistRecordList)
        {
            BaseResponse result = null;
            var req = new SimpleRequest<IList<Obnorix.Commons.Models.Tables.BaseTableModel>>();
            req.Message = selExistRecordList;
            // The client is created by reflection from the full name of _baseServiceClientType and
            // used through IBaseService; each call builds a new client.
            IBaseService clientProxy = (IBaseService)ReflectionHelper.CreateInstance(_baseServiceClientType.FullName);
            // All selected saved records travel in one Remove request as its Message.
            result = clientProxy.Remove(req);
            return result;
        }

        /// <summary>
        /// 删除操作Task完毕后
        /// </summary>
        private void Remove_CompletedUIHandler(TaskHelper taskHelper,
            object param, object result)
        {
            // Unsubscribing stops this TaskHelper from calling back here again; setting the
            // parameter to null clears only the local copy.
            taskHelper.CompletedUIHandler -= Remove_CompletedUIHandler;
            taskHelper = null;
            SimpleRemoveResponse resp = (SimpleRemoveResponse)result;
            // A non-null response with the success code counts as success even when some records
            // failed; partial failures are reported, and the event and refresh still run.
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                if (resp.FailCount > 0)
                {
                    // Example: SuccessCount 3 and FailCount 1 show "成功 3 条,失败 1 条。" followed by
                    // FailReason.
                    ObnorixMessageBox.Show("成功 " + resp.SuccessCount + " 条,失败 " + resp.FailCount + " 条。失败原因：\n\n" +
                                       resp.FailReason, BaseOperationLang.MESSAGE_TIP, MessageBoxButtons.OK,
                                       ObnorixDialogIcon.Information);
                }
                if (OnRemoveCompleted != null)
                {
                    OnRemoveCompleted(true);
                }
                if (_refleshAction != null)
                {
                    _refleshAction();
                }
            }
            else
            {
                // A null response or any other code goes to ServiceRespHelper.PopupErrResponse,
                // and neither the event nor the refresh runs.
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }
        /// <summary>
        /// 加入刷新操作
        /// </summary>
        public void DoAfterClickBtnRefresh()
        {
            // Column filters and sorting are cleared before reloading, so the refreshed list
            // appears unfiltered and unsorted; with no refresh callback, only this clearing
            // happens.
            this._gridViewMain.ClearColumnsFilter();
            this._gridViewMain.ClearSorting();
            if (this._refleshAction != null)
            {
                this._refleshAction();
            }
        }
        /// <summary>
        /// 无搜索记录
        /// </summary>
        void gridViewMain_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            var myView = sender as GridView;
            // The message is drawn only when the view has no rows at all.
            if (myView.RowCount != 0)
                return;
            StringFormat format = new StringFormat();
            // The message is centred both ways within e.Bounds, using the view's font and the
            // system ControlDark colour.
            format.Alignment = format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(wordWithoutRecord, e.Appearance.Font, SystemBrushes.ControlDark, e.Bounds, format);
        }
        #endregion
    }
}
