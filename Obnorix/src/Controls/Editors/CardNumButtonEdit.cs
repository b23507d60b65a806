/*
 * A DevExpress button editor for a card number that starts locked and read-only, with one
 * lock/unlock glyph button on the right. Pressing the button while locked makes the text editable,
 * calls the monitor helper and registers a receiver callback under a fixed key. Pressing it again,
 * a card message arriving, or disposal removes that receiver, and the first two also lock the
 * editor again. The EditValue override records the first value ever assigned, and IsChanged
 * compares the current value against it.
 */
using DevExpress.XtraEditors;
using Obnorix.FrontBase.Helpers;
using Obnorix.FrontBase.ViewModels;
using Obnorix.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Obnorix.Controls.Editors
{
    public class CardNumButtonEdit : ButtonEdit
    {
        public static string BTN_LOCK_TOOLTIP = "当前状态“锁定”，不能编辑卡号";
        public static string BTN_UNLOCK_TOOLTIP = "当前状态“已解锁”，可手动或刷卡输入卡号";
        /// <summary>
        /// The lock and unlock tags hold the button's state. OnPressButton reads the tag of the
        /// pressed button to decide which way to switch.
        /// </summary>
        private static string TAG_BTN_LOCK = "btnLock";
        private static string TAG_BTN_UNLOCK = "btnUnlock";

        /// <summary>
        /// Created in OnLoaded, so it stays null until the control has loaded.
        /// </summary>
        DevExpress.XtraEditors.Controls.EditorButton btnListenAttendMachine;
        public CardNumButtonEdit()
        {
        }
        protected override void OnLoaded()
        {
            base.OnLoaded();
            
            btnListenAttendMachine = new DevExpress.XtraEditors.Controls.EditorButton();
            btnListenAttendMachine.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnListenAttendMachine.Image = Obnorix.Properties.Resources.lock_icon;
            btnListenAttendMachine.IsLeft = false;
            // Text entry is disabled even in design mode, but the button, length limit and mask
            // below are applied only at run time.
            Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            if (!DesignMode)
            {
                btnListenAttendMachine.Tag = TAG_BTN_LOCK;
                btnListenAttendMachine.ToolTip = BTN_LOCK_TOOLTIP;
                Properties.Buttons.AddRange(new[]
                {
                    btnListenAttendMachine
                });

                // MaxLength 7 and the regular-expression mask \d{0,7} together allow an empty
                // value or one to seven digits, for example "1234567" but not "12a" or an eighth
                // digit.
                Properties.MaxLength = 7;
                Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
                Properties.Mask.EditMask = "\\d{0,7}";
            }
        }


        /// <summary>
        /// Set only by the first EditValue assignment, even when that value is null.
        /// _isFirstEditValue is never set back to true, so the baseline cannot be captured again.
        /// </summary>
        object _firstEditValue;
        bool _isFirstEditValue = true;

        [Category("melrovex")]
        [Description("第一个值，初始值")]
        public object FirstEditValue
        {
            get
            {
                return _firstEditValue;
            }
        }

        [Category("melrovex")]
        [Description("是否修改了值，与第一个值不同")]
        public bool IsChanged
        {
            get
            {
                // && binds tighter than ||. For example, first "123" and current "123" gives
                // false, first null and current "5" gives true, and first "5" and current null
                // gives true. Equals is type-sensitive, so a string "123" and a boxed int 123
                // count as changed.
                return FirstEditValue != null && !FirstEditValue.Equals(EditValue) || 
                    FirstEditValue == null && EditValue != null;
            }
        }
        public override object EditValue
        {
            get
            {
                return base.EditValue;
            }
            set
            {
                // The first assignment after construction becomes the baseline, whether it comes
                // from code or from a card read.
                if (_isFirstEditValue)
                {
                    _firstEditValue = value;

                    _isFirstEditValue = false;
                }
                base.EditValue = value;
            }
        }

        protected override void OnPressButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            base.OnPressButton(buttonInfo); 
            // Tag is object, so it is compared with Equals on the constant string. A button whose
            // tag matches neither constant only gets the base behaviour.
            if (TAG_BTN_LOCK.Equals(buttonInfo.Button.Tag))
            {
                Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                btnListenAttendMachine.Tag = TAG_BTN_UNLOCK;
                btnListenAttendMachine.Image = Obnorix.Properties.Resources.unlock_icon;
                btnListenAttendMachine.ToolTip = BTN_UNLOCK_TOOLTIP;

                // Runs on every unlock, before the card receiver is registered.
                MonitorHelper.TryOpenAndConnectMonitor(false);
                // The editor stays unlocked and registered until a message of type AttendCard
                // arrives. Messages of any other type are ignored.
                Action<AttendPipeJson> pipeDataAct = pipeJson =>
                {
                    if (pipeJson.AttendMessageType == AttendMessageType.AttendCard)
                    {
                        // This goes through the EditValue override, so a card read becomes
                        // FirstEditValue when nothing was assigned before.
                        this.EditValue = pipeJson.Message;

                        Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        btnListenAttendMachine.Tag = TAG_BTN_LOCK;
                        btnListenAttendMachine.Image = Obnorix.Properties.Resources.lock_icon;
                        btnListenAttendMachine.ToolTip = BTN_LOCK_TOOLTIP;
                        // The callback removes its own registration after one card, so each unlock
                        // accepts at most one card number.
                        UDPAttendReceiverHelper.RemoveReceiver(UDPAttendReceiverHelper.KEY_CARD_NUM_EDIT_RECEIVER);
                    }
                };
                // The same fixed key is used by every instance of this editor.
                UDPAttendReceiverHelper.AddReceiver(
                    UDPAttendReceiverHelper.KEY_CARD_NUM_EDIT_RECEIVER
                    , pipeDataAct);
            }
            else if (TAG_BTN_UNLOCK.Equals(buttonInfo.Button.Tag))
            {
                // A manual relock undoes the unlock step by step and drops the pending card
                // receiver.
                Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                btnListenAttendMachine.Tag = TAG_BTN_LOCK;
                btnListenAttendMachine.Image = Obnorix.Properties.Resources.lock_icon;
                btnListenAttendMachine.ToolTip = BTN_LOCK_TOOLTIP;
                UDPAttendReceiverHelper.RemoveReceiver(UDPAttendReceiverHelper.KEY_CARD_NUM_EDIT_RECEIVER);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The receiver key is removed whatever the disposing flag is, the third place where
            // that registration is dropped.
            UDPAttendReceiverHelper.RemoveReceiver(UDPAttendReceiverHelper.KEY_CARD_NUM_EDIT_RECEIVER);
            base.Dispose(disposing);
        }
    }
}
