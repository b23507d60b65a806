/*
 * Replaces the DevExpress Vista-style DateEdit popup with one whose calendar opens on a year's
 * grid of months and commits a value as soon as a month is clicked. The popup form's
 * CreateCalendar override builds the custom calendar from the owner's properties and current
 * value. The calendar's Init switches to the year view, and OnItemClick turns a month click there
 * into the last second of that month.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using System;
using System.Windows.Forms;

namespace Obnorix.FrontBase.Controls.DateEdits
{
    /// <summary>
    /// 自定义Vista风格下拉ui
    /// </summary>
    public class CustomVistaPopupDateEditForm : VistaPopupDateEditForm
    {
        /// <summary>
        /// VistaPopupDateEditForm
        /// </summary>
        /// <param name="ownerEdit">DateEdit控件</param>
        public CustomVistaPopupDateEditForm(DateEdit ownerEdit)
            : base(ownerEdit)
        {
        }

        /// <summary>
        /// 创建custom vista calendar
        /// </summary>
        /// <returns>custom vista calendar</returns>
        protected override DevExpress.XtraEditors.Controls.DateEditCalendar CreateCalendar()
        {
            return new CustomVistaDateEditCalendar(base.OwnerEdit.Properties, this.OwnerEdit.EditValue);
        }
    }

    /// <summary>
    /// 自定义DateEdit的Vista点击等事件
    /// </summary>
    public class CustomVistaDateEditCalendar : VistaDateEditCalendar
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="item">DateEdit的属性</param>
        /// <param name="editDate">DateEdit的editvlue</param>
        public CustomVistaDateEditCalendar(DevExpress.XtraEditors.Repository.RepositoryItemDateEdit item, object editDate)
            : base(item, editDate)
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        protected override void Init()
        {
            base.Init();
            // Set after base.Init so the year view replaces whatever view the base initialisation
            // chose.
            base.View = DateEditCalendarViewType.YearInfo;
        }

        /// <summary>
        /// 自定义调整编辑的点击方式
        /// </summary>
        /// <param name="hitInfo">the opject</param>
        protected override void OnItemClick(DevExpress.XtraEditors.Calendar.CalendarHitInfo hitInfo)
        {
            DevExpress.XtraEditors.Calendar.DayNumberCellInfo pickedMonth = hitInfo.HitObject as DevExpress.XtraEditors.Calendar.DayNumberCellInfo;
            if (base.View == DateEditCalendarViewType.YearInfo)
            {
                // Only the month comes from the clicked cell; the year comes from the calendar's
                // current DateTime. Example: clicking February while 2024 is shown gives dtFrom
                // 2024-02-01 00:00:00, AddMonths(1) then AddDays(-1) gives 2024-02-29, and the
                // next line makes it 2024-02-29 23:59:59, which is the value committed.
                DateTime dtFrom = new DateTime(base.DateTime.Year, pickedMonth.Date.Month, 1, 0, 0, 0);
                DateTime dtTo = dtFrom.AddMonths(1).AddDays(-1);
                dtTo = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day, 23, 59, 59);
                base.OnDateTimeCommit(dtTo, false);
            }
            else
            {
                // In any view other than the year view, the base click handling applies unchanged.
                base.OnItemClick(hitInfo);
            }
        }
    }
}
