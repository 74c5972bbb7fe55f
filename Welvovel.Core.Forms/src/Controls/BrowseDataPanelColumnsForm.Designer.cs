using Welvovel.Core.Forms.Properties;

namespace Welvovel.Core.Forms.Controls
{
    partial class BrowseDataPanelColumnsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowseDataPanelColumnsForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.ColumnsGridView = new System.Windows.Forms.DataGridView();
            this.visibleDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnsDataset = new Welvovel.Core.Forms.Controls.BrowseDataPanelColumnsDataset();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnsDataset)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnMoveDown);
            this.panel1.Controls.Add(this.btnMoveUp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(466, 0);
            this.panel1.MinimumSize = new System.Drawing.Size(65, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(65, 261);
            this.panel1.TabIndex = 0;
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Image = global::Welvovel.Core.Forms.Properties.Resources.arrow_down_green;
            this.btnMoveDown.Location = new System.Drawing.Point(3, 133);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(59, 125);
            this.btnMoveDown.TabIndex = 1;
            this.btnMoveDown.UseVisualStyleBackColor = true;
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Image = global::Welvovel.Core.Forms.Properties.Resources.arrow_up_green;
            this.btnMoveUp.Location = new System.Drawing.Point(3, 3);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(59, 125);
            this.btnMoveUp.TabIndex = 0;
            this.btnMoveUp.UseVisualStyleBackColor = true;
            // 
            // ColumnsGridView
            // 
            this.ColumnsGridView.AllowUserToAddRows = false;
            this.ColumnsGridView.AllowUserToDeleteRows = false;
            this.ColumnsGridView.AutoGenerateColumns = false;
            this.ColumnsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ColumnsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.visibleDataGridViewCheckBoxColumn,
            this.columnTextDataGridViewTextBoxColumn});
            this.ColumnsGridView.DataMember = "ColumnsTable";
            this.ColumnsGridView.DataSource = this.ColumnsDataset;
            this.ColumnsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ColumnsGridView.Location = new System.Drawing.Point(0, 0);
            this.ColumnsGridView.MultiSelect = false;
            this.ColumnsGridView.Name = "ColumnsGridView";
            this.ColumnsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ColumnsGridView.Size = new System.Drawing.Size(466, 261);
            this.ColumnsGridView.TabIndex = 1;
            // 
            // visibleDataGridViewCheckBoxColumn
            // 
            this.visibleDataGridViewCheckBoxColumn.DataPropertyName = "Visible";
            this.visibleDataGridViewCheckBoxColumn.FalseValue = "false";
            this.visibleDataGridViewCheckBoxColumn.Frozen = true;
            this.visibleDataGridViewCheckBoxColumn.HeaderText = "Виден";
            this.visibleDataGridViewCheckBoxColumn.Name = "visibleDataGridViewCheckBoxColumn";
            this.visibleDataGridViewCheckBoxColumn.TrueValue = "true";
            this.visibleDataGridViewCheckBoxColumn.Width = 50;
            // 
            // columnTextDataGridViewTextBoxColumn
            // 
            this.columnTextDataGridViewTextBoxColumn.DataPropertyName = "ColumnText";
            this.columnTextDataGridViewTextBoxColumn.Frozen = true;
            this.columnTextDataGridViewTextBoxColumn.HeaderText = "Наименование";
            this.columnTextDataGridViewTextBoxColumn.Name = "columnTextDataGridViewTextBoxColumn";
            this.columnTextDataGridViewTextBoxColumn.ReadOnly = true;
            this.columnTextDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.columnTextDataGridViewTextBoxColumn.Width = 350;
            // 
            // ColumnsDataset
            // 
            this.ColumnsDataset.DataSetName = "BrowseDataPanelColumnsDataset";
            this.ColumnsDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // BrowseDataPanelColumnsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 261);
            this.Controls.Add(this.ColumnsGridView);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(16, 300);
            this.Name = "BrowseDataPanelColumnsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Колонки";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BrowseDataPanelColumnsForm_FormClosing);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ColumnsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnsDataset)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.DataGridView ColumnsGridView;
        private System.Windows.Forms.DataGridViewCheckBoxColumn enableDataGridViewCheckBoxColumn;
        public BrowseDataPanelColumnsDataset ColumnsDataset;
        private System.Windows.Forms.DataGridViewCheckBoxColumn visibleDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTextDataGridViewTextBoxColumn;
    }
}
