// Stand-in for DevComponents DotNetBar, the commercial WinForms control library the forms are
// made of; it is not served by any registry here. Each class is built on the WinForms control it
// stands for and holds only the members that src/ uses. The purely visual settings the designers
// make (colour tables, border and background styles, calendar styles) are kept as plain
// properties and are not drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { BlueOrb, Office2007WithBackground, OrangeWithBackground }

    public enum eColorSchemePart { BarBackground, BarBackground2, BarDockedBorder, PanelBackground, PanelBackground2 }

    public enum eStyleBorderType { Solid }

    public class ElementStyle
    {
        public string Class { get; set; }
        public Color BackColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int BorderTopWidth { get; set; }
    }

    public class Office2007Form : Form
    {
    }

    /// <summary>A button that keeps its text on one line, as DotNetBar draws it.</summary>
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            ButtonRenderer.DrawButton(e.Graphics, ClientRectangle, Text, Font,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine, Focused,
                !Enabled ? PushButtonState.Disabled : Capture ? PushButtonState.Pressed : PushButtonState.Normal);
        }
    }

    /// <summary>A label that keeps its text on one line, as DotNetBar draws it.</summary>
    public class LabelX : Label
    {
        /// <summary>Horizontal alignment of the text: Near is left, Center the middle, Far right.</summary>
        public StringAlignment TextAlignment { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextFormatFlags horizontal = TextAlignment == StringAlignment.Far ? TextFormatFlags.Right
                : TextAlignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                horizontal | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public bool FocusHighlightEnabled { get; set; }
    }

    /// <summary>A combo box that draws its own items, each as the text its DisplayMember gives.</summary>
    public class ComboBoxEx : ComboBox
    {
        public bool FocusHighlightEnabled { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class DataGridViewX : DataGridView
    {
    }
}

namespace DevComponents.Editors
{
    /// <summary>An item of a ComboBoxEx list, shown by its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; } = "";

        public override string ToString()
        {
            return Text;
        }
    }

    public class InputButtonSettings
    {
        public bool Visible { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class MonthCalendarAdv
    {
        public DotNetBar.ElementStyle BackgroundStyle { get; } = new DotNetBar.ElementStyle();
        public DotNetBar.ElementStyle CommandsBackgroundStyle { get; } = new DotNetBar.ElementStyle();
        public DotNetBar.ElementStyle NavigationBackgroundStyle { get; } = new DotNetBar.ElementStyle();
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
    }

    /// <summary>
    /// A date box: its Text is the date as a short date of the current culture, and setting Text
    /// sets the date.
    /// </summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        public DateTimeInput()
        {
            Format = DateTimePickerFormat.Short;
        }

        public DotNetBar.ElementStyle BackgroundStyle { get; } = new DotNetBar.ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarAdv MonthCalendar { get; } = new MonthCalendarAdv();
        public bool FocusHighlightEnabled { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
