// Stand-in for the MSC.VC.Common imprecise dates: ImpreciseDate, its text box (ImpreciseDateTextBoxWF) and its dialog (SelectImpreciseDate).
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MSC.VC.Common.Model;
using MSC.VC.Common.Service.Message;
using MSC.VC.Common.UI.Controls.WinForms;

namespace MSC.VC.Common.Model
{
    /// <summary>
    /// A year, a month and year, or a full date. Reads "2015", "3/2015", "03/15/2015" (a "00" month
    /// or day leaves it out, as the server writes), "Mar 15, 2015", "March 2015"; writes the short
    /// form "2015", "03/2015", "03/15/2015".
    /// </summary>
    public class ImpreciseDate
    {
        static readonly string[] NamedFormats = { "MMM d, yyyy", "MMMM d, yyyy", "MMM d yyyy", "MMMM d yyyy", "d MMM yyyy", "MMM yyyy", "MMMM yyyy", "MMM, yyyy" };
        readonly string _text = string.Empty;

        public ImpreciseDate() { }

        public ImpreciseDate(DateTime date) => Set(date.Year, date.Month, date.Day);

        public ImpreciseDate(string text)
        {
            _text = text?.Trim() ?? string.Empty;
            var parts = _text.Split('/');
            if (parts.Length <= 3 && parts.All(p => p.Length > 0 && p.All(char.IsDigit)) && parts.Last().Length == 4)
            {
                var n = parts.Select(int.Parse).ToArray();
                Set(n[n.Length - 1], n.Length > 1 ? n[0] : 0, n.Length > 2 ? n[1] : 0);
                return;
            }
            foreach (var format in NamedFormats)
                if (DateTime.TryParseExact(_text, format, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var date))
                {
                    Set(date.Year, date.Month, format.Contains("d") ? date.Day : 0);
                    return;
                }
        }

        /// <summary>0 when not given (or the text is not a date).</summary>
        public int Year { get; private set; }
        public int Month { get; private set; }
        public int Day { get; private set; }

        public bool HasValue => _text.Length > 0 || Year > 0;
        public bool IsValid => Year > 0;

        /// <summary>The first day the date covers (DateTime.MinValue when not valid).</summary>
        public DateTime ToMinDate() => IsValid ? new DateTime(Year, Math.Max(Month, 1), Math.Max(Day, 1)) : DateTime.MinValue;

        /// <summary>The last day the date covers (DateTime.MaxValue when not valid).</summary>
        public DateTime ToMaxDate() =>
            !IsValid ? DateTime.MaxValue
            : Day > 0 ? ToMinDate()
            : Month > 0 ? new DateTime(Year, Month, DateTime.DaysInMonth(Year, Month))
            : new DateTime(Year, 12, 31);

        public override string ToString() =>
            Day > 0 ? $"{Month:00}/{Day:00}/{Year:0000}"
            : Month > 0 ? $"{Month:00}/{Year:0000}"
            : Year > 0 ? Year.ToString("0000")
            : _text;

        void Set(int year, int month, int day)
        {
            if (year < 1 || year > 9999 || month < 0 || month > 12 || day < 0 || (day > 0 && (month == 0 || day > DateTime.DaysInMonth(year, month))))
                return;
            Year = year;
            Month = month;
            Day = day;
        }
    }
}

namespace MSC.VC.Common.UI.Controls.WinForms
{
    /// <summary>A text box for an imprecise date, with a hint, a calendar button and a red back colour while the text is not an allowed date.</summary>
    public class ImpreciseDateTextBoxWF : UserControl
    {
        readonly TextBox _box = new TextBox { Dock = DockStyle.Fill };
        readonly Button _calendar = new Button { Dock = DockStyle.Right, Width = 20, TabStop = false, Visible = false };
        readonly Label _hint = new Label { ForeColor = SystemColors.GrayText, BackColor = SystemColors.Window };
        ImpreciseDate _minDate;
        bool _allowFutureDates = true, _required;

        public ImpreciseDateTextBoxWF()
        {
            Controls.Add(_box);
            Controls.Add(_calendar);
            Controls.Add(_hint);
            _hint.BringToFront();
            _hint.Click += (s, e) => _box.Focus();
            _box.GotFocus += (s, e) => ShowState();
            _box.LostFocus += (s, e) => ShowState();
            _box.TextChanged += (s, e) =>
            {
                ShowState();
                OnTextChanged(e);
                ValueUpdated?.Invoke();
            };
            _calendar.Click += (s, e) => ShowCalendar();
            _calendar.Paint += (s, e) =>
            {
                int x = _calendar.Width / 2, y = _calendar.Height / 2;
                e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
            };
            Layout += (s, e) => _hint.Bounds = new Rectangle(_box.Left + 3, _box.Top + 3, Math.Max(_box.Width - 6, 0), Math.Max(_box.Height - 6, 0));
        }

        public event Action ValueUpdated;

        public string HintText
        {
            get => _hint.Text;
            set { _hint.Text = value; ShowState(); }
        }

        public bool ShowCalendarButton
        {
            get => _calendar.Visible;
            set => _calendar.Visible = value;
        }

        public bool AllowFutureDates
        {
            get => _allowFutureDates;
            set { _allowFutureDates = value; ShowState(); }
        }

        /// <summary>An empty text is not allowed.</summary>
        public bool Required
        {
            get => _required;
            set { _required = value; ShowState(); }
        }

        /// <summary>A date wholly before it is not allowed; null: no bound.</summary>
        public ImpreciseDate MinDate
        {
            get => _minDate;
            set { _minDate = value; ShowState(); }
        }

        public ImpreciseDate Value
        {
            get => new ImpreciseDate(_box.Text);
            set => _box.Text = value?.ToString() ?? string.Empty;
        }

        public override string Text
        {
            get => _box.Text;
            set => _box.Text = value;
        }

        /// <summary>The text is empty (and not Required), or a date within the bounds.</summary>
        public bool IsValid
        {
            get
            {
                var value = Value;
                if (!value.HasValue) return !Required;
                return value.IsValid
                    && (AllowFutureDates || value.ToMinDate() <= DateTime.Today)
                    && (MinDate == null || !MinDate.IsValid || value.ToMaxDate() >= MinDate.ToMinDate());
            }
        }

        void ShowState()
        {
            _box.BackColor = _hint.BackColor = IsValid ? SystemColors.Window : Color.MistyRose;
            _hint.Visible = _box.Text.Length == 0 && !_box.Focused && !string.IsNullOrEmpty(_hint.Text);
        }

        void ShowCalendar()
        {
            var calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (!AllowFutureDates) calendar.MaxDate = DateTime.Today;
            if (MinDate != null && MinDate.IsValid && MinDate.ToMinDate() <= calendar.MaxDate) calendar.MinDate = MinDate.ToMinDate();
            var current = Value;
            if (current.IsValid && current.ToMinDate() >= calendar.MinDate && current.ToMinDate() <= calendar.MaxDate)
                calendar.SetDate(current.ToMinDate());
            var dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(calendar) { Padding = Padding.Empty });
            calendar.DateSelected += (s, e) =>
            {
                Value = new ImpreciseDate(e.Start);
                dropDown.Close();
            };
            dropDown.Show(this, new Point(0, Height));
        }
    }
}

namespace MSC.VC.Common
{
    /// <summary>Asks for a year, a month and year or a full date within MinDate and MaxDate; ReturnDate is the short form, empty when OK is pressed with no date.</summary>
    public class SelectImpreciseDate : Form
    {
        readonly ImpreciseDateTextBoxWF txtDate = new ImpreciseDateTextBoxWF { Name = "txtDate", HintText = "Approx Date", ShowCalendarButton = true, Location = new Point(12, 48), Size = new Size(160, 20) };
        readonly Button btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(116, 84) };
        readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(200, 84), DialogResult = DialogResult.Cancel };

        public SelectImpreciseDate()
        {
            Text = "Select Date";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(288, 120);
            Controls.Add(new Label { Text = "Enter a year (2015), a month and year (3/2015)\nor a full date (3/15/2015):", Location = new Point(12, 10), AutoSize = true });
            Controls.AddRange(new Control[] { txtDate, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            btnOK.Click += (s, e) => Accept();
        }

        public ImpreciseDate MinDate { get; set; }
        public ImpreciseDate MaxDate { get; set; }
        public string MinDateMessage { get; set; } = "Cannot be before {0}";
        public string MaxDateMessage { get; set; } = "Cannot be after {0}";

        /// <summary>The chosen date in short form; empty for OK with no date, null until OK.</summary>
        public string ReturnDate { get; private set; }

        public void SetCurrentValue(ImpreciseDate value) => txtDate.Value = value;

        void Accept()
        {
            var value = txtDate.Value;
            if (value.HasValue)
            {
                if (!value.IsValid)
                {
                    MessageService.WarnMessage("\"" + txtDate.Text + "\" is not a date. Enter a year, a month and year or a full date.", Text);
                    return;
                }
                if (MinDate != null && MinDate.IsValid && value.ToMaxDate() < MinDate.ToMinDate())
                {
                    MessageService.WarnMessage(string.Format(MinDateMessage, MinDate), Text);
                    return;
                }
                if (MaxDate != null && MaxDate.IsValid && value.ToMinDate() > MaxDate.ToMaxDate())
                {
                    MessageService.WarnMessage(string.Format(MaxDateMessage, MaxDate), Text);
                    return;
                }
            }
            ReturnDate = value.IsValid ? value.ToString() : string.Empty;
            DialogResult = DialogResult.OK;
        }
    }
}
