/*
 * A DevExpress button edit that shows a comma-joined, read-only list of staff names and lets the
 * user change it only through a dialog opened from its glyph button. Callers load the starting
 * list through OldStaffsList, which resets the edited list and the change flag. On each OK from
 * the dialog, ButtonClickHandler stores the returned list and compares it with the old one to set
 * IsChanged. Both paths raise OnEditStaffListChanged and then refresh the text through ShowText.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Obnorix.Events;
using Obnorix.Models.Tables.Persons.Staffs;
using Obnorix.Properties;

namespace Obnorix.Controls.Editors {
    /// <summary>
    /// 提成人员编辑框
    /// </summary>
    public class PremiumStaffsEdit : ButtonEdit {
        /// <summary>
        /// 编辑框原有的提成人员列表
        /// </summary>
        private List<PremiumStaff> _oldStaffsList;
        /// <summary>
        /// 编辑框编辑完成的提成人员列表
        /// </summary>
        private List<PremiumStaff> _editStaffsList;
        /// <summary>
        /// 列表是否改变
        /// </summary>
        private bool _isChanged;
        /// <summary>
        /// 是否显示提成百分比
        /// </summary>
        private bool _isPercentageVisible;
        /// <summary>
        /// 设置从左至右的控件，提成人员的最大数量
        /// </summary>
        private int _maxStaffCount = 3;

        /// <summary>
        /// 编辑的提成人员列表是否改变的委托
        /// </summary>
        public event EditPremiumStaffListChanged OnEditStaffListChanged;

        /// <summary>
        /// 编辑框中显示的提成员工列表（通过外部调用）
        /// </summary>
        public List<PremiumStaff> OldStaffsList {
            get {
                return _oldStaffsList;
            }
            set {
                _oldStaffsList = value;
                // Both fields now refer to the same list object, so the next dialog opens on the
                // loaded list until an OK replaces _editStaffsList.
                _editStaffsList = _oldStaffsList;
                _isChanged = false;
                // The event fires after the flag is cleared, so subscribers see a freshly loaded,
                // unchanged state.
                if (OnEditStaffListChanged != null) {
                    OnEditStaffListChanged(this);
                }
                // ShowText skips null, so assigning null leaves the earlier text on screen.
                this.ShowText(_oldStaffsList);
            }
        }
        /// <summary>
        /// 编辑完成，当前最后的人员列表
        /// </summary>
        public List<PremiumStaff> EditStaffsList {
            get {
                return _editStaffsList;
            }
            set {
                _editStaffsList = value;
            }
        }
        /// <summary>
        /// 编辑的提成人员列表，是否发生改变
        /// </summary>
        public bool IsChanged {
            get {
                return _isChanged;
            }
            set {
                _isChanged = value;
            }
        }
        /// <summary>
        /// 设置的提成人员上限数量
        /// </summary>
        public int MaxStaffCount {
            get {
                return _maxStaffCount;
            }
            set {
                _maxStaffCount = value;
            }
        }
        /// <summary>
        /// 是否显示提成百分比
        /// </summary>
        public bool IsPercentageVisible {
            get {
                return _isPercentageVisible;
            }
            set {
                _isPercentageVisible = value;
            }
        }

        /// <summary>
        /// 编辑框初始化
        /// </summary>
        public PremiumStaffsEdit() {
            //DoubleBuffer，UserPaint等一系列属性解决编辑时闪烁的问题
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.StandardDoubleClick, false);
            this.SetStyle(ControlStyles.Selectable, true);
            this.ResizeRedraw = true;

            // Read-only keeps typing out of the box; the list changes only through the setting
            // button's dialog or the property setters.
            this.Properties.ReadOnly = true;        //设置为只读状态

            EditorButton settingButton = new EditorButton();
            settingButton.Kind = ButtonPredefines.Glyph;
            settingButton.Image = Resources.btn_setting_icon;
            if (!DesignMode) {
                settingButton.ToolTip = "点击设置提成人员";
                this.ToolTip = "点击右侧按钮设置提成人员";
            }
            this.ButtonClick += ButtonClickHandler;
            this.Properties.Buttons.Add(settingButton);
        }

        /// <summary>
        /// 按钮点击事件，点击设置提成人员
        /// </summary>
        public void ButtonClickHandler(object sender, ButtonPressedEventArgs e) {
            PremiumStaffsEditForm staffsEditForm = new PremiumStaffsEditForm();
            // The dialog gets the current edited list, the staff cap and the percentage flag; its
            // DialogResult is read afterwards to decide whether to keep the returned list.
            List<PremiumStaff> staffsList = staffsEditForm.ShowPremiumStaffsEditForm(_editStaffsList, _maxStaffCount, _isPercentageVisible);
            if (staffsEditForm.DialogResult == DialogResult.OK) {
                _editStaffsList = staffsList;
                // Only an OK compares again, so a cancelled dialog keeps the change recorded by an
                // earlier edit.
                _isChanged = false;
                // A null old list becomes empty so the count check below can run; for example, no
                // loaded staff and two chosen gives 2 != 0, so the list is marked changed.
                if (_oldStaffsList == null) {
                    _oldStaffsList = new List<PremiumStaff>();
                }
                // The comparison is by position: old [A 50%, B 50%] and new [B 50%, A 50%] differ
                // at index 0, so the same people in another order still count as a change.
                if (_editStaffsList.Count != _oldStaffsList.Count) {
                    _isChanged = true;
                }
                else {
                    for (int i = 0; i < _editStaffsList.Count; i++) {
                        // The loop goes on after a mismatch, but the flag only ever moves from
                        // false to true, so the result is unchanged.
                        if (_editStaffsList[i].StaffId != _oldStaffsList[i].StaffId || _editStaffsList[i].Percentage != _oldStaffsList[i].Percentage) {
                            _isChanged = true;
                        }
                    }
                }
                if (OnEditStaffListChanged != null) {
                    OnEditStaffListChanged(this);
                }
                // The text is built from the list the dialog returned, which is now also
                // _editStaffsList.
                this.ShowText(staffsList);
            }
        }

        /// <summary>
        /// 编辑框中文本显示
        /// </summary>
        private void ShowText(List<PremiumStaff> premiumStaffList) {
            string text = string.Empty;
            if (premiumStaffList != null) {
                for (int i = 0; i < premiumStaffList.Count; i++) {
                    // Only the last name has no trailing comma, so A, B, C gives "A,B,C", and an
                    // empty list gives empty text.
                    if (i == premiumStaffList.Count - 1) {
                        text += premiumStaffList[i].StaffName;
                    }
                    else {
                        text += premiumStaffList[i].StaffName + ",";
                    }
                }
                // Text is set only inside the null check, so a null list keeps the current text.
                this.Text = text;
            }
        }
    }
}
