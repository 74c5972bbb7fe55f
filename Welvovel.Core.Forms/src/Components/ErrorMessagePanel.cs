using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welvovel.Core.Forms.Components
{
    /// <summary>
    /// Панель ошибок формы: по строке на каждую ошибку, видна только пока ошибки есть.
    /// </summary>
    public class ErrorMessagePanel : Control
    {
        public ErrorMessagePanel()
        {
            ForeColor = Color.Red;
            TabStop = false;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Показать ошибки; пустой список скрывает панель.
        /// </summary>
        public void MakeMessages(Dictionary<Component, string> errors)
        {
            Text = string.Join(Environment.NewLine, errors.Values.Select(x => x.Trim()));
            Visible = errors.Count > 0;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // текст рисуется цветом ForeColor и тогда, когда форма отключила панель (просмотр)
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak);
        }
    }
}
