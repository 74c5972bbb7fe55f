/*
 * Replaces the drawing of the WinForms progress bar with its own painting, driven by float
 * Minimum, Maximum and Value properties instead of the base integer ones. Setting Value stores it,
 * optionally raises Maximum to match, and calls Refresh, which leads to OnPaint. OnPaint draws the
 * themed frame, fills a horizontal or vertical bar in ForeColor in proportion to Value over
 * Maximum, and then centres a caption chosen by DisplayStyle: the value, a percentage of the
 * Minimum to Maximum range, the Text property, or nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Welvovel.Core.Forms.Components
{
    /// <summary>
    /// Стиль отображения
    /// </summary>
    public enum ProgressBarStyle
    {
        /// <summary>
        /// Горизонтальный
        /// </summary>
        Horizontal = 0,
        /// <summary>
        /// Вертикальный
        /// </summary>
        Vertical = 1
    }

    /// <summary>
    /// Стиль отображения
    /// </summary>
    public enum ProgressBarDisplayStyle
    {
        /// <summary>
        /// В виде значения
        /// </summary>
        ProgressValue = 0,
        /// <summary>
        /// В виде процента
        /// </summary>
        ProgressPercent = 1,
        /// <summary>
        /// Произвольный текст
        /// </summary>
        Text = 2,
        /// <summary>
        /// Не отображать
        /// </summary>
        None = 3
    }

    /// <summary>
    /// Стиль отображения
    /// </summary>
    public enum ProgressBarMaximumStyle
    {
        /// <summary>
        /// как есть
        /// </summary>
        AsIs = 0,
        /// <summary>
        /// Значение максимума устанавливается таковым, если Value больше Maximum
        /// </summary>
        SetMaxByValue = 1
    }

    /// <summary>
    /// The float Minimum, Maximum and Value below hide the base integer properties of the same
    /// names, so the base values stay at their defaults and OnPaint reads only these.
    /// </summary>
    public class ProgressBar : System.Windows.Forms.ProgressBar
    {
        [Description("Стиль отображения"), Browsable(true)]
        public ProgressBarDisplayStyle DisplayStyle { get; set; }

        /// <summary>
        /// Kept in its own auto-property rather than the base control text; OnPaint shows it only
        /// when DisplayStyle is Text.
        /// </summary>
        [Description("Текст на прогрессБаре"), Browsable(true)]
        public override string Text { get; set; }

        Color _TextColor = SystemColors.WindowText;
        /// <summary>
        /// Цвет текста на прогрессбаре
        /// </summary>
        [Description("Цвет текста на прогрессбаре"), Browsable(true)]
        public Color TextColor { get { return _TextColor; } set { _TextColor = value; } }

        /// <summary>
        /// Changing Minimum or Maximum does not repaint; the new range shows on the next paint, for
        /// example after Value is set.
        /// </summary>
        float _Minimum = 0f;
        public float Minimum { get { return _Minimum; } set { _Minimum = value; } }

        float _Maximum = 100f;
        public float Maximum { get { return _Maximum; } set { _Maximum = value; } }

        float _Value = 0f;
        /// <summary>
        /// With SetMaxByValue, Maximum 100 and Value set to 150 gives Maximum 150 and a full bar;
        /// there is no clamping at Minimum, and with AsIs a Value above Maximum is stored
        /// unchanged.
        /// </summary>
        public float Value
        {
            get { return _Value; }
            set
            {
                _Value = value;
                if (_MaximumStyle == ProgressBarMaximumStyle.SetMaxByValue)
                {
                    _Maximum = _Maximum > value ? _Maximum : value;
                }
                Refresh();
            }
        }

        ProgressBarStyle _ProgressStyle = ProgressBarStyle.Horizontal;
        /// <summary>
        /// Положение прогрессабара
        /// </summary>
        [Description("Положение прогрессбара"), Browsable(true)]
        public ProgressBarStyle ProgressStyle { get { return _ProgressStyle; } set { _ProgressStyle = value; } }

        /// <summary>
        /// Defaults to SetMaxByValue, so Maximum grows with Value unless AsIs is chosen.
        /// </summary>
        ProgressBarMaximumStyle _MaximumStyle = ProgressBarMaximumStyle.SetMaxByValue;
        /// <summary>
        /// Стиль установки максимального значения. AsIs - Maximum тот что установил пользователь, SetMaxByValue - Если Value > Maximum, то Maximum = Value
        /// </summary>
        [Description("Стиль установки максимального значения.\n AsIs - Maximum тот что установил пользователь\n SetMaxByValue - Если Value > Maximum, то Maximum = Value"), Browsable(true)]
        public ProgressBarMaximumStyle MaximumStyle { get { return _MaximumStyle; } set { _MaximumStyle = value; } }

        public ProgressBar() : base()
        {
            // UserPaint with AllPaintingInWmPaint makes OnPaint below do all the drawing instead
            // of the native progress bar.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rec = ClientRectangle;
            Graphics g = e.Graphics;

            switch (_ProgressStyle)
            {
                case ProgressBarStyle.Horizontal:
                    ProgressBarRenderer.DrawHorizontalBar(g, rec);
                    // Shrinks the rectangle by 3 pixels on each side so the fill sits inside the
                    // drawn frame; a Value of zero or below draws no fill.
                    rec.Inflate(-3, -3);
                    if (Value > 0)
                    {
                        // As we doing this ourselves we need to draw the chunks on the progress bar
                        Rectangle clip = new Rectangle(rec.X, rec.Y, (int)Math.Round((Value / Maximum) * rec.Width), rec.Height);
                        g.FillRectangle(new SolidBrush(ForeColor), clip);
                    }
                    break;
                case ProgressBarStyle.Vertical:
                    ProgressBarRenderer.DrawVerticalBar(g, rec);
                    rec.Inflate(-3, -3);
                    if (Value > 0)
                    {
                        // As we doing this ourselves we need to draw the chunks on the progress bar
                        int fill = (int)Math.Round((Value / Maximum) * rec.Height);
                        // The fill grows upward from the bottom edge: its top is the inner Bottom
                        // minus the fill height.
                        Rectangle clip = new Rectangle(rec.X, rec.Bottom - fill, rec.Width, fill);
                        g.FillRectangle(new SolidBrush(ForeColor), clip);
                    }
                    break;
            }

            string txt = string.Empty;
            // Percentage of the Minimum to Maximum range, for example Minimum 20, Maximum 120,
            // Value 70 gives 50; a zero-width range gives 0 instead of dividing by zero.
            float vl = _Maximum - _Minimum == 0 ? 0 : (_Value - _Minimum) * 100 / (_Maximum - _Minimum);
            switch (DisplayStyle)
            {
                case ProgressBarDisplayStyle.ProgressPercent:
                    // N2 gives two decimals with the current culture's separators, for example
                    // 50.00%; ProgressValue shows Value itself the same way.
                    txt = string.Format("{0:N2}%", Math.Round(vl, 2));
                    break;
                case ProgressBarDisplayStyle.ProgressValue:
                    txt = string.Format("{0:N2}", Math.Round(_Value, 2));
                    break;
                case ProgressBarDisplayStyle.Text:
                    txt = Text;
                    break;
            }
            if (DisplayStyle != ProgressBarDisplayStyle.None)
            {
                // The caption always uses a 10-point generic serif font, not the control's Font,
                // and the using block disposes it after drawing.
                using (Font fnt = new Font(FontFamily.GenericSerif, 10f))
                {
                    SizeF len = g.MeasureString(txt, fnt);
                    // Centres the text: half the control width minus half the measured text width,
                    // and likewise vertically.
                    Point loc = new Point(Convert.ToInt32((Width / 2) - len.Width / 2), Convert.ToInt32((Height / 2) - len.Height / 2));
                    Brush brsh = new SolidBrush(_TextColor);
                    g.DrawString(txt, fnt, brsh, loc);
                }
            }
        }

    }
}
