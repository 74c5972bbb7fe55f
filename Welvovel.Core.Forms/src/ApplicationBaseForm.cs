/*
 * Provides a dialog base that runs in one of five modes (insert, update, delete, setup, view),
 * chosen when ShowDialog is called, and drives user code through a fixed event sequence.
 * ShowDialog(BaseFormType) stores the mode, locks controls for View and Delete, then shows the
 * dialog. On Load the caption gets the mode's action title, then data is loaded and the view set
 * up, first through the matching FormAction and then through the form-level events. When the
 * dialog closes with a result other than Cancel, the check, apply and process steps run in that
 * order; any of them can cancel the close, and errors recorded through SetError also block it. A
 * close that nothing cancels disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Welvovel.Core.Forms.Components;
using Welvovel.Core.Shell;

namespace Welvovel.Core.Forms
{
    /// <summary>
    /// Base form for dialogs
    /// </summary>
    public partial class ApplicationBaseForm : Form
    {
        #region Constants

        protected const string DESIGNER_CATEGORY_FORM = "События формы";

        protected const string DESIGNER_CATEGORY_PROP = "Свойства формы";

        public const string STR_CMD_INSERT = "Добавление";
        public const string STR_CMD_UPDATE = "Изменение";
        public const string STR_CMD_DELETE = "Удаление";
        public const string STR_CMD_SETUP = "Настройка";
        public const string STR_CMD_VIEW = "Просмотр";

        #endregion

        #region Private Fields

        /// <summary>
        /// Only the first six names carry distinct values; every other name is an alias equal to
        /// one of them and behaves exactly like it. For example ShowDialog(BaseFormType.Edit) takes
        /// the Update branches and Select takes the Setup branches. None is the default value; it
        /// leaves the caption unchanged and runs no action handlers and no close steps, though
        /// LoadData and SetupView still fire.
        /// </summary>
        public enum BaseFormType
        {
            None,
            Insert,
            Update,
            Delete,
            Setup,
            View,
            // те же режимы под именами, которыми пользуются формы и фреймы
            Append = Insert, Add = Insert, InsertForm = Insert, ApplicationSingleRow = Insert,
            FormToInsert = Insert, Create = Insert, ecmInsert = Insert, Post = Insert,
            Edit = Update, dsUpdate = Update, EditForm = Update, ApplicationSingleRowUpdate = Update,
            FormToUpdate = Update, Change = Update, ecmUpdate = Update, Put = Update,
            DeleteForm = Delete, ApplicationSingleRowDelete = Delete, FormToDelete = Delete, ecmDelete = Delete,
            ViewForm = View, ApplicationSingleRowView = View, FormToView = View, ecmView = View,
            Select = Setup, SelectData = Setup
        }
        /// <summary>
        /// Holds the mode for the current showing and is written only by ShowDialog(BaseFormType).
        /// A form shown through the inherited parameterless ShowDialog therefore keeps None, or
        /// whatever mode an earlier call stored.
        /// </summary>
        private BaseFormType formKind { get; set; }
        public BaseFormType FormKind { get { return formKind; } }

        /// <summary>
        /// Per-mode action components created by the designer part. The Load and closing handlers
        /// pick one by formKind and skip every action step of that mode when the field is null.
        /// </summary>
        public FormAction InsertAction;
        public FormAction UpdateAction;
        public FormAction DeleteAction;
        public FormAction SetupAction;
        public FormAction ViewAction;

        /// <summary>
        /// The load-time delegates take EventArgs, while the three closing-time delegates take
        /// FormClosingEventArgs so a handler can set Cancel to keep the dialog open.
        /// </summary>
        public delegate void _LoadData(object sender, EventArgs e);
        public delegate void _SetupView(object sender, EventArgs e);
        public delegate void _ApplyData(object sender, FormClosingEventArgs e);
        public delegate void _CheckItems(object sender, FormClosingEventArgs e);
        public delegate void _ProcessAction(object sender, FormClosingEventArgs e);

        /// <summary>
        /// Fires in every mode during Load, after the mode action's own load handler has run.
        /// </summary>
        [Description("Вычитка данных")]
        [Category("События формы")]
        public virtual event _LoadData LoadData;
        [Description("Установка значений формы перед показом")]
        [Category("События формы")]
        public virtual event _SetupView SetupView;
        /// <summary>
        /// ApplyData, CheckItems and ProcessAction are fallbacks. Each fires only when the mode's
        /// action has no handler of its own for that step (its IsOn flag is false), and never when
        /// that action is null.
        /// </summary>
        [Description("Сохранение значений перед закрытием формы")]
        [Category("События формы")]
        public virtual event _ApplyData ApplyData;
        [Description("Проверка значений перед сохранением")]
        [Category("События формы")]
        public virtual event _CheckItems CheckItems;
        [Description("Выполнение действий")]
        [Category("События формы")]
        public virtual event _ProcessAction ProcessAction;

        #endregion

        #region Public Properties

        /// <summary>
        /// Content serialization makes the designer write the list's items into this existing
        /// instance instead of assigning a new one, so the property needs no setter.
        /// </summary>
        [Browsable(true)]
        [Category("UserAction")]
        [Description("Действия на форме")]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public CommandList UserCommands { get { return _UserCommands; } }
        private CommandList _UserCommands = new CommandList();

        /// <summary>
        /// Optional; when it is null, errors appear only as errorProvider icons beside the
        /// controls.
        /// </summary>
        [Browsable(true)]
        [Category("Свойства формы")]
        [Description("Панель ошибок")]
        public Welvovel.Core.Forms.Components.ErrorMessagePanel ErrorPanel { get; set; }

        /// <summary>
        /// Maps each control that currently has an error to its message, stored as given rather
        /// than trimmed; a non-empty map is what blocks closing. It is cleared at the start of each
        /// close attempt, so the check handlers must call SetError again for every error that
        /// should still count.
        /// </summary>
        private Dictionary<Component, string> ErrorCollections = new Dictionary<Component, string>();
        #endregion

        #region Public Methods

        /// <summary>
        /// The base handlers are attached after InitializeComponent. BaseForm_CheckItems is
        /// subscribed here, so it is the first CheckItems handler and runs before any handler
        /// attached later.
        /// </summary>
        public ApplicationBaseForm()
        {
            InitializeComponent();
            Load += new EventHandler(BaseForm_Load);
            FormClosing += new FormClosingEventHandler(BaseForm_FormClosing);
            CheckItems += new _CheckItems(BaseForm_CheckItems);
        }

        /// <summary>
        /// The mode and the control locking must be in place before the base ShowDialog call,
        /// because Load, which reads formKind, fires during that call.
        /// </summary>
        public DialogResult ShowDialog(BaseFormType FormKind)
        {
            formKind = FormKind;
            SetupComponentAccessBeforeShowForm();
            // The owner is the window it is opened from: the active one or, where Mono has none (no window manager), an
            // open dialog, else the window under the mouse, else the one with the input focus, else the last one shown.
            // Without an owner Mono ignores CenterParent and sets each new dialog further off than the one before.
            return base.ShowDialog(ActiveForm ?? Application.OpenForms.Cast<Form>().Where(f => f != this && f.Visible)
                .OrderBy(f => f.Modal).ThenBy(f => f.Bounds.Contains(MousePosition)).ThenBy(f => f.ContainsFocus).LastOrDefault());
        }

        /// <summary>
        /// Shows the trimmed text beside the control and keeps the map in step: blank or whitespace
        /// text removes the entry, and any other text adds or replaces it. For example,
        /// SetError(nameBox, " Required ") shows "Required" and stores " Required "; a later
        /// SetError(nameBox, "") removes it. When a panel is set, it is rebuilt from the whole map
        /// on each call.
        /// </summary>
        public void SetError(Control control, string Text)
        {
            errorProvider.SetError(control, Text.Trim());
            if (Text.Trim() == "")
            {
                if (ErrorCollections.ContainsKey(control))
                    ErrorCollections.Remove(control);
            }
            else
            {
                if (ErrorCollections.ContainsKey(control))
                    ErrorCollections[control] = Text;
                else
                    ErrorCollections.Add(control, Text);
            }
            if (ErrorPanel == null)
                return;
            ErrorPanel.MakeMessages(ErrorCollections);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs in a fixed order: caption, the action's LoadData, the form's LoadData, the action's
        /// SetupView, the form's SetupView. An exception in any step inside the try shows a message
        /// box and skips the remaining steps, but the form stays open.
        /// </summary>
        void BaseForm_Load(object sender, EventArgs e)
        {
            #region Setup caption
            // Appends the mode action's title when it is not blank. For example, a caption
            // "Client" shown in Update mode becomes "Client - " followed by UpdateAction.Title.
            switch (formKind)
            {
                case BaseFormType.Insert:
                    this.Text = InsertAction == null || InsertAction.Title.Trim() == "" ? this.Text : string.Format("{0} - {1}", this.Text, InsertAction.Title);
                    break;
                case BaseFormType.Update:
                    this.Text = UpdateAction == null || UpdateAction.Title.Trim() == "" ? this.Text : string.Format("{0} - {1}", this.Text, UpdateAction.Title);
                    break;
                case BaseFormType.Delete:
                    this.Text = DeleteAction == null || DeleteAction.Title.Trim() == "" ? this.Text : string.Format("{0} - {1}", this.Text, DeleteAction.Title);
                    break;
                case BaseFormType.Setup:
                    this.Text = SetupAction == null || SetupAction.Title.Trim() == "" ? this.Text : string.Format("{0} - {1}", this.Text, SetupAction.Title);
                    break;
                case BaseFormType.View:
                    this.Text = ViewAction == null || ViewAction.Title.Trim() == "" ? this.Text : string.Format("{0} - {1}", this.Text, ViewAction.Title);
                    break;
            }
            #endregion
            try
            {
                switch (formKind)
                {
                    case BaseFormType.Insert:
                        if (InsertAction != null)
                            InsertAction.OnLoadData(sender, e);
                        break;
                    case BaseFormType.Update:
                        if (UpdateAction != null)
                            UpdateAction.OnLoadData(sender, e);
                        break;
                    case BaseFormType.Delete:
                        if (DeleteAction != null)
                            DeleteAction.OnLoadData(sender, e);
                        break;
                    case BaseFormType.Setup:
                        if (SetupAction != null)
                            SetupAction.OnLoadData(sender, e);
                        break;
                    case BaseFormType.View:
                        if (ViewAction != null)
                            ViewAction.OnLoadData(sender, e);
                        break;
                }
                // The form-level event runs after the action's handler, so it sees whatever state
                // that handler left.
                if (LoadData != null)
                    LoadData(sender, e);
                switch (formKind)
                {
                    case BaseFormType.Insert:
                        if (InsertAction != null)
                            InsertAction.OnSetupView(sender, e);
                        break;
                    case BaseFormType.Update:
                        if (UpdateAction != null)
                            UpdateAction.OnSetupView(sender, e);
                        break;
                    case BaseFormType.Delete:
                        if (DeleteAction != null)
                            DeleteAction.OnSetupView(sender, e);
                        break;
                    case BaseFormType.Setup:
                        if (SetupAction != null)
                            SetupAction.OnSetupView(sender, e);
                        break;
                    case BaseFormType.View:
                        if (ViewAction != null)
                            ViewAction.OnSetupView(sender, e);
                        break;
                }
                // SetupView is raised last, after every load step and the action's view setup.
                if (SetupView != null)
                    SetupView(sender, e);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(string.Format("{0}\n{1}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Ошибка");
            }
        }
        /// <summary>
        /// Default check step: when nothing has cancelled yet and errors are recorded, it refreshes
        /// the panel and cancels the close. Because it is subscribed first, it sees the map as
        /// BaseForm_FormClosing has just cleared it; errors added by later handlers are caught by
        /// the count check that follows the check step there.
        /// </summary>
        void BaseForm_CheckItems(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!e.Cancel)
                {
                    if (ErrorCollections.Count > 0)
                    {
                        if (ErrorPanel != null)
                            ErrorPanel.MakeMessages(ErrorCollections);
                        e.Cancel = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(string.Format("{0}\n{1}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Ошибка");
            }
        }
        /// <summary>
        /// Close steps for the current mode: clear errors, check, stop on errors or Cancel, apply
        /// values, stop on Cancel, process, stop on Cancel. Each step uses the action's own handler
        /// when its IsOn flag is set, otherwise the form-level event. If nothing cancelled, the
        /// form disposes itself, so the instance should not be shown again after a confirmed close.
        /// </summary>
        private void BaseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Cancel result skips every step and the Dispose call. For a modal dialog, closing
            // from the title bar also gives Cancel.
            if (DialogResult == DialogResult.Cancel)
                return;
            try
            {
                // Cleared before checking, so only the errors that check handlers record now
                // through SetError take effect.
                ErrorCollections.Clear();
                switch (formKind)
                {
                    case BaseFormType.Insert:
                        if (InsertAction != null)
                        {
                            if (InsertAction.IsOnCheckItems)
                                InsertAction.OnCheckItems(sender, e);
                            else
                            {
                                if (CheckItems != null)
                                    CheckItems(sender, e);
                            }
                            // Errors recorded during the check step cancel the close even when no
                            // handler set Cancel itself.
                            if (ErrorCollections.Count > 0)
                            {
                                e.Cancel = true;
                                return;
                            }
                            if (e.Cancel)
                                return;

                            // Применение значений компонентов на форме
                            if (InsertAction.IsOnApplyData)
                                InsertAction.OnApplyData(sender, e);
                            else if (ApplyData != null)
                                ApplyData(sender, e);
                            if (e.Cancel)
                                return;

                            // Сохранение изменений
                            if (InsertAction.IsOnProcessAction)
                                InsertAction.OnProcessAction(sender, e);
                            else if (ProcessAction != null)
                                ProcessAction(sender, e);
                            // In Insert mode, errors recorded through SetError during processing
                            // also cancel the close; the other modes look only at Cancel after
                            // processing.
                            if (e.Cancel || ErrorCollections.Count > 0)
                            {
                                e.Cancel = true;
                                return;
                            }

                        }
                        break;
                    case BaseFormType.Update:
                        if (UpdateAction != null)
                        {
                            if (UpdateAction.IsOnCheckItems)
                                UpdateAction.OnCheckItems(sender, e);
                            else
                            {
                                if (CheckItems != null)
                                    CheckItems(sender, e);
                            }
                            if (ErrorCollections.Count > 0)
                            {
                                e.Cancel = true;
                                return;
                            }
                            if (e.Cancel)
                                return;

                            // Применение значений компонентов на форме
                            if (UpdateAction.IsOnApplyData)
                                UpdateAction.OnApplyData(sender, e);
                            else if (ApplyData != null)
                                ApplyData(sender, e);
                            if (e.Cancel)
                                return;

                            // Сохранение изменений 
                            if (UpdateAction.IsOnProcessAction)
                                UpdateAction.OnProcessAction(sender, e);
                            else if (ProcessAction != null)
                                ProcessAction(sender, e);
                            if (e.Cancel)
                                return;
                        }
                        break;
                    // Delete and View run the same steps as Update; their controls were locked
                    // before showing, but apply and process still run.
                    case BaseFormType.Delete:
                        if (DeleteAction != null)
                        {
                            if (DeleteAction.IsOnCheckItems)
                                DeleteAction.OnCheckItems(sender, e);
                            else
                            {
                                if (CheckItems != null)
                                    CheckItems(sender, e);
                            }
                            if (ErrorCollections.Count > 0)
                            {
                                e.Cancel = true;
                                return;
                            }
                            if (e.Cancel)
                                return;

                            // Применение значений компонентов на форме
                            if (DeleteAction.IsOnApplyData)
                                DeleteAction.OnApplyData(sender, e);
                            else if (ApplyData != null)
                                ApplyData(sender, e);
                            if (e.Cancel)
                                return;

                            // Сохранение изменений
                            if (DeleteAction.IsOnProcessAction)
                                DeleteAction.OnProcessAction(sender, e);
                            else if (ProcessAction != null)
                                ProcessAction(sender, e);
                            if (e.Cancel)
                                return;
                        }
                        break;
                    case BaseFormType.Setup:
                        if (SetupAction != null)
                        {
                            if (SetupAction.IsOnCheckItems)
                                SetupAction.OnCheckItems(sender, e);
                            else
                            {
                                if (CheckItems != null)
                                    CheckItems(sender, e);
                            }
                            if (ErrorCollections.Count > 0)
                            {
                                e.Cancel = true;
                                return;
                            }
                            if (e.Cancel)
                                return;

                            // Применение значений компонентов на форме
                            if (SetupAction.IsOnApplyData)
                                SetupAction.OnApplyData(sender, e);
                            else if (ApplyData != null)
                                ApplyData(sender, e);
                            if (e.Cancel)
                                return;

                            // Сохранение изменений
                            if (SetupAction.IsOnProcessAction)
                                SetupAction.OnProcessAction(sender, e);
                            else if (ProcessAction != null)
                                ProcessAction(sender, e);
                            if (e.Cancel)
                                return;

                        }
                        break;
                    case BaseFormType.View:
                        if (ViewAction != null)
                        {
                            if (ViewAction.IsOnCheckItems)
                                ViewAction.OnCheckItems(sender, e);
                            else
                            {
                                if (CheckItems != null)
                                    CheckItems(sender, e);
                            }
                            if (ErrorCollections.Count > 0)
                            {
                                e.Cancel = true;
                                return;
                            }
                            if (e.Cancel)
                                return;

                            // Применение значений компонентов на форме
                            if (ViewAction.IsOnApplyData)
                                ViewAction.OnApplyData(sender, e);
                            else if (ApplyData != null)
                                ApplyData(sender, e);
                            if (e.Cancel)
                                return;

                            // Сохранение изменений
                            if (ViewAction.IsOnProcessAction)
                                ViewAction.OnProcessAction(sender, e);
                            else if (ProcessAction != null)
                                ProcessAction(sender, e);
                            if (e.Cancel)
                                return;
                        }
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // A failure in any step shows its message and any inner message, then cancels, so
                // the dialog stays open and is not disposed.
                MessageBox.Show(string.Format("{0}\n{1}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""), "Ошибка");
                e.Cancel = true;
            }
            // Also reached when the mode is None or the mode's action is null, since then no step
            // runs that could cancel.
            if (!e.Cancel)
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Настройка доступа к компонентам открываемой формы все команды
        /// </summary>
        private void SetupComponentAccessByList(Control control)
        {
            // Walks the control tree depth first over a copied list of children. Labels and group
            // boxes are enabled. TextBox, RichTextBox and MaskedTextBox become read-only,
            // so their text can still be selected. Accept and cancel buttons and panels keep their
            // state, MaskInputCtrl switches to its read-only state, and everything else is
            // disabled. Children of a disabled control are still visited.
            control.Controls.OfType<Control>().ToList().ForEach( x =>
            {
                if (CancelButton != null && x == CancelButton)
                {
                }
                else if (AcceptButton != null && x == AcceptButton)
                {
                }
                else if (x is Label)
                {
                    x.Enabled = true;
                }
                else if (x is GroupBox)
                {
                    x.Enabled = true;
                }
                else if (x is TextBox)
                {
                    (x as TextBox).ReadOnly = true;
                }
                else if (x is RichTextBox)
                {
                    (x as RichTextBox).ReadOnly = true;
                }
                else if (x is MaskedTextBox)
                {
                    (x as MaskedTextBox).ReadOnly = true;
                }
                else if (x is Panel && x.Name == "_PanelData")
                {
                }
                else if (x is Panel)
                {
                }
                else if (x is Welvovel.Core.Forms.Controls.MaskInputCtrl)
                {
                    (x as Welvovel.Core.Forms.Controls.MaskInputCtrl).ReadOnlyState = Welvovel.Core.Forms.Controls.MaskInputCtrl.EditState.ReadOnly;
                }
                else
                {
                    x.Enabled = false;
                }
                // Recursion runs for every child whatever branch was taken, so controls nested
                // inside an unchanged panel are still processed.
                SetupComponentAccessByList(x);
            });
        }

        /// <summary>
        /// Only View and Delete lock controls; Insert, Update, Setup and None leave them as
        /// designed. Nothing restores the changes, so they last for the rest of the form's life.
        /// </summary>
        private void SetupComponentAccessBeforeShowForm()
        {
            if (FormKind == BaseFormType.View || FormKind == BaseFormType.Delete)
                SetupComponentAccessByList(this);
        }
       #endregion
    }
}
