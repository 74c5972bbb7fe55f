/*
 * Provides a base window for frames that a shell starts. StartApplication copies the parameters,
 * stores the user info and the shell form, shows the window and focuses its frame control. The
 * constructor wires Load, which raises LoadSettings and then SetupSettings, and FormClosing, which
 * raises SaveSettings. A failure in either is shown and logged through UsersLog; it never keeps
 * the window from closing. InitAction is raised in the constructor and again by ShowDialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Welvovel.Core.Interfaces;
using Welvovel.Core.Shell;

namespace Welvovel.Core.Forms
{
    /// <summary>
    /// Base Form for frames
    /// Интерфейс IApplicationFrame
    /// </summary>
    public partial class ApplicationBaseFrame : Form, IApplicationFrame
    {
        #region Constants

        protected const string DESIGNER_CATEGORY_FRAME = "События фрейма";

        #endregion

        #region Public Fields

        /// <summary>
        /// The shell window passed to StartApplication; a value that is not a Form makes the cast
        /// fail, and the frame then closes.
        /// </summary>
        protected Form ShellMainForm;
        public Panel BaseFramePanel;
        
        /// <summary>
        /// Replaced in StartApplication by a shallow copy of the caller's table, so adding or
        /// removing keys here leaves the caller's table unchanged, though the values are the same
        /// objects.
        /// </summary>
        protected System.Collections.Hashtable Parameters = new System.Collections.Hashtable();
        protected AppUserInfo UserInfo = new AppUserInfo();

        #endregion

        #region Public Properties

        [Browsable(true)]
        [Category("UserAction")]
        [Description("Действия на форме")]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public CommandList UserCommands { get { return _UserCommands; } }
        private CommandList _UserCommands = new CommandList();

        /// <summary>
        /// The control the shell focuses after showing the frame. Derived frames may return a
        /// different one, but IsFocused still checks BaseFramePanel.
        /// </summary>
        public virtual Control FrameControl
        {
            get
            {
                return BaseFramePanel;
            }
        }

        #endregion


        #region Implementation IApplicationFrame
        /// <summary>
        /// IsFocused
        /// </summary>
        public virtual bool IsFocused()
        {
            // Focused is true only when the panel itself holds focus, not when a child control
            // inside it does.
            if (BaseFramePanel != null)
                return BaseFramePanel.Focused;
            return false;
        }

        /// <summary>
        /// Asks without closing: raises the Closing event with a fresh CancelEventArgs and returns
        /// true unless a handler set Cancel. FormClosing handlers, including SaveSettings, are not
        /// raised here.
        /// </summary>
        public virtual bool CanClose()
        {
            CancelEventArgs e = new CancelEventArgs(false);

            OnClosing(e);
            return !e.Cancel;
        }

        public void StartApplication(object ShellApp, string VersionFrame, AppUserInfo userInfo, System.Collections.Hashtable parameters)
        {
            try
            {
                Parameters = (System.Collections.Hashtable)parameters.Clone();
                UserInfo = userInfo;
                
                ShellMainForm = (Form)ShellApp;
                Show();
                FrameControl.Focus();

                // Appends the version in brackets when it is not blank; for example, a caption
                // "Orders" with version "2.1" gives "Orders [2.1]".
                if (!String.IsNullOrEmpty(VersionFrame.Trim()))
                {
                    Text = String.Format("{0} [{1}]", Text, VersionFrame);
                }
            }
            catch (System.Exception ex)
            {
                // Any failure above, such as a ShellApp that is not a Form, is reported, and the
                // frame is closed.
                MessageBox.Show(ex.Message, "Ошибки при запуске приложения!");
                this.Close();
            }
        }

        public void Initialize()
        {
        }
        #endregion

        #region FrameAction
        [Browsable(true)]
        [Category("События фрейма")]
        [Description("Вызов при окончании инициализации формы")]
        public virtual event FrameEventHandler InitAction;

        [Description("Step 1 : Загрузка настроек фрейма")]
        [Category("События фрейма")]
        public virtual event _LoadSettings LoadSettings;
        [Description("Step 2 : Выполнение действий перед показом формы")]
        [Category("События фрейма")]
        public virtual event _SetupSettings SetupSettings;
        [Description("Step 1 : Сохранение настроек фрейма")]
        [Category("События фрейма")]
        public virtual event _SaveSettings SaveSettings;

        public delegate void _LoadSettings(object sender, EventArgs e);
        public delegate void _SaveSettings(object sender, EventArgs e);
        public delegate void _SetupSettings(object sender, EventArgs e);

        protected virtual void OnInitAction()
        {
            if (InitAction != null)
                InitAction(this, new FrameEventArgs());
        }

        private void InitializeActions()
        {
            Load += new EventHandler(ApplicationBaseFrame_Load);
            FormClosing += new FormClosingEventHandler(ApplicationBaseFrame_FormClosing);
        }

        void ApplicationBaseFrame_Load(object sender, EventArgs e)
        {
            try
            {
                // SetupSettings runs only after LoadSettings succeeds; an exception skips it, is
                // shown and logged, and the frame still opens.
                if (LoadSettings != null)
                    LoadSettings(sender, e);
                if (SetupSettings != null)
                    SetupSettings(sender, e);
            }
            catch (System.Exception ex)
            {
                string message = string.Format("{0}\n{1}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : "");
                MessageBox.Show(message, "Ошибка");
                UsersLog.WriteLog(message);
            }
        }
        void ApplicationBaseFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (SaveSettings != null)
                    SaveSettings(sender, e);
            }
            catch (System.Exception ex)
            {
                string message = string.Format("{0}\n{1}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : "");
                MessageBox.Show(message, "Ошибка");
                UsersLog.WriteLog(message);
                // Makes sure a failed save never blocks closing, even if a handler set Cancel
                // before it threw.
                e.Cancel = false;
            }
        }
        
        /// <summary>
        /// Если текущий фрейм открыт в диалоговом окне 
        /// стартовый вызов инициализации фрейма должен быть осуществлен до диалога
        /// </summary>
        public new DialogResult ShowDialog()
        {
            // Declared with new, so it runs only when called through an ApplicationBaseFrame
            // reference. Handlers attached after construction missed the constructor's raise and
            // receive InitAction here, before the modal loop starts.
            OnInitAction();
            return base.ShowDialog();
        }
        #endregion

        public class FrameEventArgs : EventArgs
        {
            public FrameEventArgs()
                : base()
            {
            }
        }

        public delegate void FrameEventHandler(object sender, FrameEventArgs e);

        /// <summary>
        /// InitAction is raised at the end of construction, when only handlers already attached are
        /// called; handlers subscribed later get it only through ShowDialog.
        /// </summary>
        public ApplicationBaseFrame()
        {
            InitializeComponent();
            InitializeActions();
            OnInitAction();
        }
    }
}
