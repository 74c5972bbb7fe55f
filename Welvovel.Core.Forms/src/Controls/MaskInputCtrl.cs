using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Welvovel.Core.Data;

namespace Welvovel.Core.Forms.Controls
{
    /// <summary>
    /// Поле ввода значения по маске DataFormatter: C&lt;n&gt; - строка, N&lt;n&gt;[.&lt;f&gt;] - число
    /// ('-' перед N разрешает знак), D10 - дата, O:а;б;в - выбор из списка (значение - индекс).
    /// Значение хранится в Value, текст показывается по маске, при вводе - без форматирования.
    /// </summary>
    public class MaskInputCtrl : UserControl
    {
        /// <summary>
        /// Режим редактирования; только ReadOnly запрещает ввод.
        /// </summary>
        public enum EditState { None, Normal, Input, NotReadOnly, ReadOnly, rwNo }

        /// <summary>
        /// Культура разбора введённого текста: дата дд/мм/гггг, десятичная точка.
        /// </summary>
        private static readonly CultureInfo culture = CreateCulture();

        private TextBoxBase editor;
        private TBaseParameter value;
        private string mask = string.Empty;
        private DataFormatter formatter = new DataFormatter(string.Empty);
        private PopupLookup popup;
        private ListBox choiceList;
        private EditState readOnlyState = EditState.None;
        private HorizontalAlignment textAlign = HorizontalAlignment.Left;
        private char promptChar = '_';
        private Size popupSize = new Size(150, 100);
        // идёт ввод в поле (показываем текст без форматирования)
        private bool editing;
        // текст и значение меняются программно - обратный перенос не нужен
        private bool refreshing;

        public MaskInputCtrl()
        {
            // The editor comes before the value, so the value's first text refresh has a target.
            SetEditor(new TextBox());
            SetValue(new TString());
        }

        #region Свойства

        [DefaultValue("")]
        public string Mask
        {
            get { return mask; }
            set
            {
                // A null mask is treated as empty.
                mask = value ?? string.Empty;
                formatter = new DataFormatter(mask);
                // Only date masks use MaskedTextBox. The editor is replaced only when its kind has
                // to change.
                if (formatter.MaskType == MaskType.Date)
                    SetEditor(new MaskedTextBox() { Mask = formatter.GetSystemMaskFormat(), Culture = CultureInfo.InvariantCulture, PromptChar = promptChar });
                else if (!(editor is TextBox))
                    SetEditor(new TextBox());
                // Text masks limit input to the field length; other masks get 32767, the TextBox
                // default.
                if (editor is TextBox)
                    ((TextBox)editor).MaxLength = formatter.MaskType == MaskType.Text ? formatter.FieldLength : 32767;
                // Order matters: the choice list is built before ApplyReadOnly, which reads popup.
                // Each mask change also resets the value to an empty one of the matching type,
                // discarding the old value.
                SetupChoiceList();
                SetValue(CreateValue());
                ApplyReadOnly();
            }
        }

        public EditState ReadOnlyState
        {
            get { return readOnlyState; }
            set { readOnlyState = value; ApplyReadOnly(); }
        }

        public char PromptChar
        {
            get { return promptChar; }
            set
            {
                promptChar = value;
                // The stored character also applies to a date editor created later.
                if (editor is MaskedTextBox)
                    ((MaskedTextBox)editor).PromptChar = value;
            }
        }

        public HorizontalAlignment TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; ApplyTextAlign(); }
        }

        public Size PopupSize
        {
            get { return popupSize; }
            set
            {
                popupSize = value;
                if (popup != null)
                    popup.PopupSize = value;
            }
        }

        public Image ExtButtonImage { get; set; }
        public bool ExtButtonVisible { get; set; }
        public bool SetNotPresentButtonVisible { get; set; }

        /// <summary>
        /// Значение поля; введённый текст переносится в него при каждом изменении.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TBaseParameter Value
        {
            // The object is replaced when Mask is set or LoadValue runs, so a reference kept from
            // before no longer tracks the field.
            get { return value; }
        }

        /// <summary>
        /// Текст в поле ввода.
        /// </summary>
        [Browsable(false)]
        public override string Text
        {
            // This is the raw editor text. Setting it goes through TextChanged into Value, except
            // for choice fields.
            get { return editor.Text; }
            set { editor.Text = value; }
        }

        #endregion

        #region Загрузка и сохранение значения

        /// <summary>
        /// Взять копию значения (вместе с его типом).
        /// </summary>
        public void LoadValue(TBaseParameter p)
        {
            // A clone leaves the caller's parameter untouched. The value takes p's type, not the
            // type derived from the mask.
            SetValue(p.Clone());
        }

        /// <summary>
        /// Перенести значение поля в p.
        /// </summary>
        public void StoreValue(TBaseParameter p)
        {
            // All three states are carried over: not present, NULL, or a value.
            if (!value.IsPresent)
                p.SetNotPresent();
            else if (value.IsNull)
                p.SetNull();
            else
                p.SqlValueObj = value.SqlValueObj;
        }

        #endregion

        #region Внутреннее

        private static CultureInfo CreateCulture()
        {
            // InvariantCulture is read-only, so a clone is changed instead.
            CultureInfo c = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            c.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            return c;
        }

        /// <summary>
        /// Пустое значение по типу маски.
        /// </summary>
        private TBaseParameter CreateValue()
        {
            switch (formatter.MaskType)
            {
                case MaskType.Number:
                    // A number with a fractional part becomes TMoney and one without becomes TInt.
                    // O and B masks hold a list index as TInt.
                    return formatter.FloatLength > 0 ? new TMoney() : (TBaseParameter)new TInt();
                case MaskType.Date:
                    return new TDate();
                case MaskType.O:
                case MaskType.B:
                    return new TInt();
                case MaskType.Text:
                    return new TString(formatter.FieldLength);
                default:
                    return new TString();
            }
        }

        private void SetValue(TBaseParameter newValue)
        {
            // Unsubscribing stops the replaced value from pushing text into this control.
            if (value != null)
                value.ValueChanged -= Value_Changed;
            value = newValue;
            value.ValueChanged += Value_Changed;
            RefreshText();
        }

        private void SetEditor(TextBoxBase newEditor)
        {
            if (editor != null)
            {
                Controls.Remove(editor);
                editor.Dispose();
            }
            editor = newEditor;
            editor.Dock = DockStyle.Fill;
            editor.TextChanged += Editor_TextChanged;
            editor.KeyPress += Editor_KeyPress;
            // Focus switches between raw text while typing and formatted text otherwise.
            editor.Enter += (s, e) => { editing = true; RefreshText(); };
            editor.Leave += (s, e) => { editing = false; RefreshText(); };
            Controls.Add(editor);
            // As the front-most Fill-docked control, the editor takes only the space left by other
            // docked controls.
            editor.BringToFront();
            ApplyTextAlign();
        }

        /// <summary>
        /// Для масок O: список выбора в выпадающей панели PopupLookup.
        /// </summary>
        private void SetupChoiceList()
        {
            if (popup != null)
            {
                popup.Dispose();
                popup = null;
            }
            if (formatter.MaskType != MaskType.O)
                return;
            // варианты те же, что у DataFormatter: после ':' через ';', пустые пропускаются
            choiceList = new ListBox() { Dock = DockStyle.Fill, IntegralHeight = false };
            // For example, "O:a;;b" gives items a and b with indices 0 and 1, so the indices shift
            // past empty entries.
            choiceList.Items.AddRange(mask.Substring(mask.IndexOf(':') + 1).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
            choiceList.Click += (s, e) => SelectChoice();
            choiceList.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) SelectChoice(); };
            popup = new PopupLookup(this);
            popup.UserControls.Add(choiceList);
            popup.PopupSize = popupSize;
            // The button width follows the control height, and OnResize keeps it that way.
            popup.PopupButton.Width = Height - 1;
            // The editor is brought to the front again after the popup has added its controls.
            editor.BringToFront();
        }

        private void SelectChoice()
        {
            if (choiceList.SelectedIndex < 0)
                return;
            // Setting the value raises ValueChanged, and the field then shows the formatted
            // choice.
            value.Value = choiceList.SelectedIndex;
            popup.Hide();
        }

        private void ApplyReadOnly()
        {
            bool readOnly = readOnlyState == EditState.ReadOnly;
            // в поле выбора текст не вводится, значение берётся из списка
            editor.ReadOnly = readOnly || popup != null;
            // The grey background marks ReadOnly only, not choice fields.
            editor.BackColor = readOnly ? SystemColors.Control : SystemColors.Window;
            if (popup != null)
            {
                popup.ReadOnly = readOnly;
                popup.PopupButton.Enabled = !readOnly;
            }
        }

        private void ApplyTextAlign()
        {
            // The editor is always a TextBox or a MaskedTextBox, so the else branch can cast.
            if (editor is TextBox)
                ((TextBox)editor).TextAlign = textAlign;
            else
                ((MaskedTextBox)editor).TextAlign = textAlign;
        }

        /// <summary>
        /// Показать значение: по маске, а при вводе числа - без разделителей разрядов.
        /// </summary>
        private void RefreshText()
        {
            if (editor == null || value == null)
                return;
            string text = string.Empty;
            if (value.IsValue)
            {
                // While typing, a number is shown as a plain invariant decimal, so the text parses
                // back unchanged. For example, 1234.5 shows as "1234.5".
                if (editing && !editor.ReadOnly && formatter.MaskType == MaskType.Number)
                    text = Convert.ToDecimal(value.Value).ToString(culture);
                else
                    text = value.Format(mask.Length > 0 ? mask : null, culture);
            }
            // The flag keeps Editor_TextChanged from writing this text back into the value.
            // finally clears it even when setting the text throws.
            refreshing = true;
            try
            {
                editor.Text = text;
            }
            finally
            {
                refreshing = false;
            }
        }

        private void Value_Changed(TBaseParameter sender)
        {
            // Changes made from typed text are not echoed back, so the text is not reformatted
            // under the cursor.
            if (!refreshing)
                RefreshText();
        }

        /// <summary>
        /// Перенести введённый текст в значение; нераспознанный или пустой (кроме строки) - NULL.
        /// </summary>
        private void Editor_TextChanged(object sender, EventArgs e)
        {
            // Choice fields take their value only from the list.
            if (refreshing || popup != null)
                return;
            string text = editor.Text;
            if (formatter.MaskType == MaskType.Number)
                text = text.Replace(',', '.');
            // An untouched date editor holds only separators and spaces, which counts as empty.
            if (formatter.MaskType == MaskType.Date && text.Replace("/", "").Trim().Length == 0)
                text = string.Empty;
            refreshing = true;
            try
            {
                // Empty text means NULL for every type except strings, where it stays an empty
                // value.
                if (text.Length == 0 && !(value is TString))
                    value.SetNull();
                else
                    value.SetValueStr(text, culture);
            }
            catch (System.Exception)
            {
                // Text that cannot be parsed sets NULL instead of throwing.
                value.SetNull();
            }
            finally
            {
                refreshing = false;
            }
        }

        /// <summary>
        /// Для чисел - только цифры (не больше длины маски), знак (если он есть в маске) и
        /// десятичный разделитель (если есть дробная часть).
        /// </summary>
        private void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (formatter.MaskType != MaskType.Number || char.IsControl(e.KeyChar) || editor.ReadOnly)
                return;
            // The typed character replaces the selection, so checks run on the text without it.
            string rest = editor.Text.Remove(editor.SelectionStart, editor.SelectionLength);
            // Digits are capped at the field length. For example, with N5 and "12345" a sixth
            // digit is rejected unless digits are selected.
            if (char.IsDigit(e.KeyChar))
                e.Handled = rest.Count(char.IsDigit) >= formatter.FieldLength;
            else if (e.KeyChar == '-')
                e.Handled = !mask.Contains('-') || editor.SelectionStart > 0 || rest.Contains('-');
            else if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                // A separator is allowed only with a fractional part and only once. A comma is
                // inserted as '.'.
                e.Handled = formatter.FloatLength == 0 || rest.Contains('.');
                e.KeyChar = '.';
            }
            else
                e.Handled = true;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Focus is forwarded to the inner editor.
            editor.Focus();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (popup != null)
                popup.PopupButton.Width = Height - 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null)
                popup.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
