// Replaces DevComponents DotNetBar: a stand-in written from this tree's callers. DateTimeInput is a
// DateTimePicker; its MonthCalendar keeps the calendar settings the callers make.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Settings of the drop-down calendar.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class MonthCalendarAdv
    {
        /// <summary>
        /// These dates are only stored: the picker's own drop-down calendar does not show them,
        /// whereas DotNetBar's calendar shows marked dates in bold.
        /// </summary>
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public Size CalendarDimensions { get; set; } = new Size(1, 1);
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>The drop-down button: hidden, the picker spins its fields instead of dropping a calendar.</summary>
    public class ButtonItem
    {
        readonly DateTimePicker owner;

        public ButtonItem(DateTimePicker owner)
        {
            this.owner = owner;
        }

        public eShortcut Shortcut { get; set; } = eShortcut.AltDown;

        public bool Visible
        {
            get { return !owner.ShowUpDown; }
            set { owner.ShowUpDown = !value; }
        }
    }

    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        bool initializing;

        public DateTimeInput()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = CultureInfoFormat();
            ButtonDropDown = new ButtonItem(this);
            DropDown += (s, e) => IsPopupCalendarOpen = true;
            CloseUp += (s, e) => IsPopupCalendarOpen = false;
        }

        static string CultureInfoFormat()
        {
            var f = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            return f.ShortDatePattern + " " + f.LongTimePattern;
        }

        public event EventHandler ValueObjectChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MonthCalendarAdv MonthCalendar { get; } = new MonthCalendarAdv();
        public ButtonItem ButtonDropDown { get; }
        public eInputFieldNavigation FieldNavigation { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool IsPopupCalendarOpen { get; set; }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (!initializing)
                ValueObjectChanged?.Invoke(this, eventargs);
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
        }
    }
}
