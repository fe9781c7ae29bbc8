// Stand-in for DevComponents DotNetBar, which no package registry here serves: only the members
// that frmHistoryConv and its Designer use, built on the plain WinForms controls. Style,
// colour-scheme and shape settings are kept and not drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { StyleManagerControlled }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground, BarBackground2, BarDockedBorder }
    public enum eBorderType { SingleLine }
    public enum eButtonColor { OrangeWithBackground }
    public enum eCornerType { Square }
    public enum eShortcut { AltDown }
    public enum eStyleBorderType { Solid }

    public class ColorPart
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ElementStyle
    {
        public ColorPart BackColor1 { get; } = new ColorPart();
        public ColorPart BackColor2 { get; } = new ColorPart();
        public ColorPart BorderColor { get; } = new ColorPart();
        public ColorPart ForeColor { get; } = new ColorPart();
        public eBorderType Border { get; set; }
        public Font Font { get; set; }
        public int GradientAngle { get; set; }
        public int MarginLeft { get; set; }
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int BorderTopWidth { get; set; }
    }

    public class RoundRectangleShapeDescriptor { }

    public class OfficeForm : Form
    {
        public bool EnableGlass { get; set; }
    }

    // A panel that shows its Text as a title, in Style.Font, Style.MarginLeft from the left.
    public class PanelEx : Panel
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            using (var format = new StringFormat { LineAlignment = StringAlignment.Center })
            using (var brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Style.Font ?? Font, brush, new RectangleF(Style.MarginLeft, 0, Width, Height), format);
        }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public RoundRectangleShapeDescriptor Shape { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    // A combo box whose owner-drawn items are drawn as their text.
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                using (var brush = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font, brush, e.Bounds);
            base.OnDrawItem(e);
        }
    }

    // A progress bar from 0 to 100 that shows Value as a filled share and, with TextVisible, Text.
    public class ProgressBarX : Control
    {
        int value;

        public ProgressBarX()
        {
            DoubleBuffered = true;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool TextVisible { get; set; }

        public int Value
        {
            get { return value; }
            // The range here is fixed at 0 to 100, and a value outside it is clamped rather than
            // rejected; DotNetBar's ProgressBarX takes its range from its Minimum and Maximum
            // properties.
            set { this.value = Math.Max(0, Math.Min(100, value)); Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(SystemBrushes.Highlight, 0, 0, Width * value / 100, Height);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (TextVisible)
                using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    e.Graphics.DrawString(Text, Font, SystemBrushes.ControlText, ClientRectangle, format);
        }
    }
}

namespace DevComponents.Editors
{
    public enum eHorizontalAlignment { Center }
}

namespace DevComponents.Editors.DateTimeAdv
{
    using DevComponents.DotNetBar;

    public class DropDownButton
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    public class MonthCalendarSettings
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
    }

    // A date picker: Value is the date picked.
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        public DateTimeInput()
        {
            Format = DateTimePickerFormat.Short;
        }

        /// <summary>
        /// The flag is kept and then ignored, so this picker always holds a date; DotNetBar's
        /// DateTimeInput with AllowEmptyState set can be left with no value.
        /// </summary>
        public bool AllowEmptyState { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public DropDownButton ButtonDropDown { get; } = new DropDownButton();
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public bool IsPopupCalendarOpen { get; set; }
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
