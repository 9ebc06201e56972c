// Stand-in for Infragistics.Win.UltraWinEditors and Infragistics.Win.UltraWinMaskedEdit (Infragistics
// editor controls): date and numeric editors and the container editor that hosts controls in grid cells.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth, IncludeLiteralsWithPadding }
    public enum MaskedEditTabNavigation { NextControl, NextSection }
}

namespace Infragistics.Win.UltraWinEditors
{
    using Infragistics.Win.UltraWinMaskedEdit;

    /// <summary>
    /// Hosts two controls in a grid cell: RenderingControl draws cells that are not being edited,
    /// EditingControl edits the active cell. The cell value goes to and comes from the property
    /// named by RenderingControlPropertyName / EditingControlPropertyName.
    /// </summary>
    public class UltraControlContainerEditor : Component, ISupportInitialize
    {
        public UltraControlContainerEditor() { }
        public UltraControlContainerEditor(IContainer container) { container?.Add(this); }

        public Control ContainingControl { get; set; }
        public Control EditingControl { get; set; }
        public Control RenderingControl { get; set; }
        public string EditingControlPropertyName { get; set; }
        public string RenderingControlPropertyName { get; set; }
        public string Name { get; set; }

        /// <summary>Reads the value property (editing or rendering, by which control is given).</summary>
        internal object GetValue(Control control) =>
            control?.GetType().GetProperty(PropertyNameOf(control))?.GetValue(control, null);

        /// <summary>Writes a cell value into the value property of the given hosted control.</summary>
        internal void SetValue(Control control, object value)
        {
            var property = control?.GetType().GetProperty(PropertyNameOf(control));
            if (property == null) return;
            if (value == DBNull.Value) value = null;
            if (value != null && !property.PropertyType.IsInstanceOfType(value))
                value = Convert.ChangeType(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            property.SetValue(control, value, null);
        }

        string PropertyNameOf(Control control) =>
            control == EditingControl ? EditingControlPropertyName : RenderingControlPropertyName;

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A date editor that may hold no date (Value null shows an empty box).</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        bool isNull, settingValue;

        public UltraDateTimeEditor() { Format = DateTimePickerFormat.Short; }

        /// <summary>The date shown; setting it also clears the empty state.</summary>
        public DateTime DateTime
        {
            get => base.Value;
            set => Value = value;
        }

        public new object Value
        {
            get => isNull ? null : (object)base.Value;
            set
            {
                settingValue = true;
                try
                {
                    isNull = value == null || value == DBNull.Value;
                    if (!isNull)
                    {
                        var date = Convert.ToDateTime(value);
                        base.Value = date < MinDate ? MinDate : date > MaxDate ? MaxDate : date;
                    }
                    ShowEmpty(isNull);
                }
                finally { settingValue = false; }
            }
        }

        void ShowEmpty(bool empty)
        {
            CustomFormat = " ";
            Format = empty ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // A date picked by the user ends the empty state.
            if (!settingValue && isNull) { isNull = false; ShowEmpty(false); }
            base.OnValueChanged(eventargs);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>An integer editor with spin buttons whose Value stays within MinValue..MaxValue.</summary>
    public class UltraNumericEditor : NumericUpDown
    {
        public UltraNumericEditor() { Minimum = int.MinValue; Maximum = int.MaxValue; base.Value = 0; }

        public object MinValue
        {
            get => (int)Minimum;
            set => Minimum = Convert.ToDecimal(value);
        }

        public object MaxValue
        {
            get => (int)Maximum;
            set => Maximum = Convert.ToDecimal(value);
        }

        public new object Value
        {
            get => (int)base.Value;
            set
            {
                var number = value == null || value == DBNull.Value ? Minimum : Convert.ToDecimal(value);
                base.Value = Math.Max(Minimum, Math.Min(Maximum, number));
            }
        }

        public MaskMode MaskDisplayMode { get; set; }
        public char PromptChar { get; set; } = '_';
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public MaskedEditTabNavigation TabNavigation { get; set; }
    }
}
