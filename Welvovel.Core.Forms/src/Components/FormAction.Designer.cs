namespace Welvovel.Core.Forms.Components
{
    partial class FormAction
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormAction()
        {
            InitializeComponent();
            Title = string.Empty;
        }
        /// <summary>
        /// Title is not set here, so a component built through this constructor keeps Title null
        /// until the designer or caller assigns it.
        /// </summary>
        public FormAction(System.ComponentModel.IContainer container)
        {
            // The container disposes this component when it is disposed itself; a null container
            // throws before InitializeComponent runs.
            container.Add(this);
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the inner container is released, and only on explicit disposal, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    } 
}
