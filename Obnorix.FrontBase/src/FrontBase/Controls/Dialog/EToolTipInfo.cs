/*
 * Holds the settings EToolTipDialog reads when painting: title and content text, the target
 * control, whether the arrow aims at that control or at an offset point, which side the arrow sits
 * on, an icon, and how long the popup stays open. The Icon and IconType setters each write the
 * other's field, so whichever is assigned last decides the image.
 */
using System.Windows.Forms;
using System.Drawing;
using Obnorix.FrontBase.Properties;
using DevExpress.Utils;

namespace Obnorix.FrontBase.Controls.Dialog {
    public class EToolTipInfo {
        #region Field

        private string _title;

        private string _content;

        /// <summary>
        /// Required when IsArrowPointControl is true, because the dialog reads its size and screen
        /// position. It may be null otherwise.
        /// </summary>
        private Control _selectedControl;

        /// <summary>
        /// True by default, so the arrow aims at the middle of the control edge facing the popup.
        /// When false, ArrowRelativedPosition is used instead.
        /// </summary>
        private bool _isArrowPointControl = true;

        /// <summary>
        /// Read only when IsArrowPointControl is false. It is an offset from SelectedControl's
        /// screen top-left, or a plain screen point when no control is set.
        /// </summary>
        private Point _arrowRelativedPosition;

        /// <summary>
        /// Default placement: the arrow is on the bottom edge near its left end, so the popup sits
        /// above the target and reaches to the right.
        /// </summary>
        private ToolTipLocation _toolTipLocation = ToolTipLocation.BottomRight;

        private Image _icon;

        private EToolTipIconType _iconType;

        /// <summary>
        /// Milliseconds before auto-close, used as the dialog's Timer.Interval. Values below 1 make
        /// that setter throw.
        /// </summary>
        private int _showTimes = 3000;

        #endregion Field

        #region Method

        public string Title {
            get { return _title; }
            set { _title = value; }
        }

        public string Content {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// 选中的控件，注意此控件一定要有父容器
        /// </summary>
        public Control SelectedControl {
            get { return _selectedControl; }
            set { _selectedControl = value; }
        }

        /// <summary>
        /// 箭头是否指向现在选中的控件,否则ToolTip的位置会变成箭头相对于选中控件的位置。
        /// </summary>
        public bool IsArrowPointControl {
            get { return _isArrowPointControl; }
            set { _isArrowPointControl = value; }
        }

        /// <summary>
        /// 箭头相对于选中的控件的位置,如果箭头不是指向选中的控件，
        /// 而是与选中的控件的一个位置那么可以使用此位置对象实现
        /// </summary>
        /// <example>例如:_arrowRelativedPosition = new Point(10，20).得到箭头现在与控件的左上角比较是偏移了x=10，y=20</example>
        public Point ArrowRelativedPosition {
            get { return _arrowRelativedPosition; }
            set { _arrowRelativedPosition = value; }
        }

        /// <summary>
        /// ToolTipDialog相对于选中的控件的相对位置
        /// </summary>
        public ToolTipLocation ToolTipLocation {
            get { return _toolTipLocation; }
            set { _toolTipLocation = value; }
        }

        public Image Icon {
            get { return _icon; }
            set {
                _icon = value;
                // Any assigned image, even null, marks the type as Custom.
                this._iconType = EToolTipIconType.Custom;
            }
        }

        /// <summary>
        /// ToolTip显示的类型
        /// </summary>
        public EToolTipIconType IconType {
            get { return _iconType; }
            set {
                _iconType = value;
                // Built-in types load their resource image and None clears it. Custom and any
                // unlisted value fall to default and keep the current image, so setting Custom
                // after Icon keeps that image.
                switch (_iconType) {
                    case EToolTipIconType.Error:
                        _icon = Resources.tip_error;
                        break;
                    case EToolTipIconType.Information:
                        _icon = Resources.tip_information;
                        break;
                    case EToolTipIconType.Warning:
                        _icon = Resources.tip_warning;
                        break;
                    case EToolTipIconType.Question:
                        _icon = Resources.tip_question;
                        break;
                    case EToolTipIconType.Hand:
                        _icon = Resources.tip_hand;
                        break;
                    case EToolTipIconType.Asterisk:
                        _icon = Resources.tip_asterisk;
                        break;
                    case EToolTipIconType.Success:
                        _icon = Resources.tip_success;
                        break;
                    case EToolTipIconType.Application:
                        _icon = Resources.tip_application;
                        break;
                    case EToolTipIconType.None:
                        _icon = null;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 显示的时间
        /// </summary>
        public int ShowTimes {
            get { return _showTimes; }
            set { _showTimes = value; }
        }

        #endregion Method
    }
}
