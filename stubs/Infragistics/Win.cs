// Stand-in for Infragistics.Win (the Infragistics Windows Forms base library): the appearance object,
// the enums that the designers set and the component manager base, shared by every stand-in control;
// also the imported-only namespaces Infragistics.Shared and Infragistics.Win.UltraWinListView.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum GradientStyle { Default, None, Vertical, Horizontal, Elliptical }
    public enum GradientAlignment { Default, Element, Container, Form }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath, EllipsisCharacterWithLineLimit }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Rounded, Rounded1 }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnCellActivate, OnRowActivate }
    public enum TextFlowDirection { Horizontal, Vertical }
    public enum HAlign { Default, Left, Center, Right }

    /// <summary>Visual settings of an element; each value keeps what was set.</summary>
    public class Appearance
    {
        public Appearance() { }
        public Appearance(string key) { Key = key; }
        public string Key { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public void ResetBackColor() => BackColor = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public object Image { get; set; }
        public HAlign TextHAlign { get; set; }
        public string TextHAlignAsString
        {
            get => TextHAlign.ToString();
            set => TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true);
        }
        public FontData FontData { get; } = new FontData();
    }

    public class FontData
    {
        public string Name { get; set; }
        public DefaultableBoolean Bold { get; set; }
    }

    public class TextOrientationInfo
    {
        public TextOrientationInfo(int degrees, TextFlowDirection flowDirection)
        {
            Degrees = degrees;
            FlowDirection = flowDirection;
        }
        public int Degrees { get; }
        public TextFlowDirection FlowDirection { get; }
    }

    /// <summary>Base of the component managers that draw into their container's controls.</summary>
    public abstract class UltraComponentControlManagerBase : Component, ISupportInitialize
    {
        bool visible = true;

        /// <summary>False hides everything the manager draws (its toolbars).</summary>
        public bool Visible
        {
            get => visible;
            set { if (visible == value) return; visible = value; OnVisibleChanged(); }
        }

        protected virtual void OnVisibleChanged() { }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

// Namespaces the forms import without using a type from them.
namespace Infragistics.Shared
{
    public abstract class SubObjectBase { }
}

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListView : System.Windows.Forms.ListView { }
}
