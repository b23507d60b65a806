/*
 * Holds the five text colours a button uses for its normal, hover, pressed, disabled and focused
 * looks, as designer-editable properties that default to White, or WhiteSmoke for disabled.
 * Equality and hashing cover all five colours, so a designer can tell whether an instance still
 * matches a newly constructed one.
 */
namespace Obnorix.Controls.Buttons
{
    using System;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// The expandable converter lets the property grid show the five colours as child rows under
    /// one collapsible entry.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ForeColors
    {
        private System.Drawing.Color _normalColor = System.Drawing.Color.White;
        private System.Drawing.Color _mouseOverColor = System.Drawing.Color.White;
        private System.Drawing.Color _mouseDownColor = System.Drawing.Color.White;
        private System.Drawing.Color _disableColor = System.Drawing.Color.WhiteSmoke;
        private System.Drawing.Color _focusColor = System.Drawing.Color.White;
        /// <summary>
        /// The DefaultValue attributes mirror the field initialisers above, and the designer relies
        /// on them to judge which colours differ from the default, so the two must change together.
        /// </summary>
        [DefaultValue(typeof(System.Drawing.Color), "White")]
        public System.Drawing.Color NormalColor
        {
            get
            {
                return _normalColor;
            }
            set
            {
                _normalColor = value;
            }
        }
        [DefaultValue(typeof(System.Drawing.Color), "White")]
        public System.Drawing.Color MouseOverColor
        {
            get
            {
                return this._mouseOverColor;
            }
            set
            {
                this._mouseOverColor = value;
            }
        }
        [DefaultValue(typeof(System.Drawing.Color), "White")]
        public System.Drawing.Color MouseDownColor
        {
            get
            {
                return this._mouseDownColor;
            }
            set
            {
                this._mouseDownColor = value;
            }
        }
        [DefaultValue(typeof(System.Drawing.Color), "WhiteSmoke")]
        public System.Drawing.Color DisableColor
        {
            get
            {
                return this._disableColor;
            }
            set
            {
                this._disableColor = value;
            }
        }
        [DefaultValue(typeof(System.Drawing.Color), "White")]
        public System.Drawing.Color FocusColor
        {
            get
            {
                return this._focusColor;
            }
            set
            {
                this._focusColor = value;
            }
        }
        /// <summary>
        /// Two instances are equal only when all five colours match under Color.Equals, which also
        /// compares the colour's name and known-colour state, so White and an ARGB colour with the
        /// same channels count as different.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!(obj is ForeColors))
            {
                return false;
            }
            ForeColors colors = obj as ForeColors;
            return (((((this.NormalColor.Equals(colors.NormalColor) && this.MouseOverColor.Equals(colors.MouseOverColor)) && this.MouseDownColor.Equals(colors.MouseDownColor)) && this.DisableColor.Equals(colors.DisableColor)) && this.FocusColor.Equals(colors.FocusColor)));
        }

        /// <summary>
        /// Adds the five colour hashes, so equal instances always get equal hashes; the sum wraps
        /// on overflow in the default unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            return (((((this.NormalColor.GetHashCode() + this.MouseOverColor.GetHashCode()) + this.MouseDownColor.GetHashCode()) + this.DisableColor.GetHashCode()) + this.FocusColor.GetHashCode()));
        }

        /// <summary>
        /// With the defaults this gives "Normal:White,Over:White,Down:White,Disable:WhiteSmoke,
        /// FocusColor:White"; a colour without a known name shows its Name as a hex ARGB string.
        /// </summary>
        public override string ToString()
        {
            return ((((((((("Normal:" + this.NormalColor.Name + ",") + "Over:" + this.MouseOverColor.Name + ",") + "Down:" + this.MouseDownColor.Name + ",") + "Disable:" + this.DisableColor.Name) + ",") + " FocusColor:") + this.FocusColor.Name)));
        }
    }
}
