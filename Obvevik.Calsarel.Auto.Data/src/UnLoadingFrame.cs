/*
 * Shows unloading points in a read-only grid and lets the user add, edit, delete or view one
 * through a modal UnLoadingForm dialog. Loading is driven by the browse adapter: CreateSelectTerms
 * builds a TInt filter, EditSelectTerms changes it from a menu, SelectData hands it to
 * LoadUnLoading, and ExcuteFinished recomputes which commands are enabled. The toolbar and the
 * grid's context menu share the same four commands. Each dialog command that ends with OK reloads
 * the list and reselects the row by its Id. Every handler reads the shared SQLConnect field, which
 * the Load handler may replace before the first query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Welvovel.Core;
using Welvovel.Core.Data;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Components;
using Welvovel.Core.Forms.Controls;
using Welvovel.Core.Forms.DataBrowse;

namespace Obvevik.Calsarel.Auto.Data {
    /// <summary>
    /// Фрейм пунктов разгрузки
    /// </summary>
    public class UnLoadingFrame : ApplicationBaseFrame {
        private BrowseDataPanel browseDataPanel1;
        private DataGridView dataGridView1;
        private BrowseDataAdapter browseDataAdapter1;
        private ContextMenuData contextMenuData1;
        /// <summary>
        /// The grid's DataSource, bound through DataMember "Unloading"; the row count of that table
        /// is what the UpdateCommand handlers test.
        /// </summary>
        private UnLoadingDataset unLoadingDataset1;
        private Command cmdInsert;
        private Command cmdUpdate;
        private Command cmdDelete;
        private Command cmdView;
        /// <summary>
        /// Despite its name this is an image column bound to Status; CellFormatting swaps each raw
        /// value for an icon.
        /// </summary>
        private DataGridViewImageColumn statusDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private ContextMenuItem contextMenuItem1;
        private ContextMenuItem contextMenuItem2;
        private ContextMenuItem contextMenuItem3;
        private ContextMenuItem contextMenuItem4;
        private ContextMenuItem contextMenuItem5;
        /// <summary>
        /// Необходимый конструктор для разработчика
        /// </summary>
        public UnLoadingFrame() {
            // The controls must exist before Load fires, because the Load handler touches the
            // panel, the adapter and the menu.
            InitializeComponent();
            // Subscribing here means both constructors get the handler, since the parameterised
            // one chains to this one.
            Load += new EventHandler(UnLoadingFrame_Load);

        }
        /// <summary>
        /// Конструктор с параметром
        /// </summary>
        /// <param name="SQLConnect"></param>
        public UnLoadingFrame(string SQLConnect)
            : this() {
            // This value can still be overwritten in the Load handler when a non-empty login is
            // present.
            this.SQLConnect = SQLConnect;
        }

        /// <summary>
        /// Insert sets no id before opening the dialog, so the dialog starts without a point; on OK
        /// the selection is restored from the id the dialog's entity holds afterwards.
        /// </summary>
        private void cmdInsert_ProcessCommand(object sender, EventArgs e) {
            // The using block keeps the dialog alive until its Entity.Id has been read, and
            // disposes it after that.
            using (UnLoadingForm frmUnLoading = new UnLoadingForm(this.SQLConnect)) {
                if (frmUnLoading.ShowDialog(ApplicationBaseForm.BaseFormType.Insert) == System.Windows.Forms.DialogResult.OK) {
                    browseDataPanel1.Refresh();
                    // A new copy of the id is passed, taken from the dialog's entity after it
                    // closes, so the point that was just saved stays selected once the list
                    // reloads.
                    browseDataAdapter1.SetCurrentRow("Id", new TBigInt(frmUnLoading.Entity.Id.Value));
                }
            }
        }

        /// <summary>
        /// The id is copied from the current row into the dialog's entity before ShowDialog, so the
        /// dialog opens on that point.
        /// </summary>
        private void cmdUpdate_ProcessCommand(object sender, EventArgs e) {
            using (UnLoadingForm frmUnLoading = new UnLoadingForm(this.SQLConnect)) {
                // The dialog loads the point by the id of the current grid row, so a row must be
                // selected; the UpdateCommand handlers keep this command disabled while the table
                // is empty.
                frmUnLoading.Entity.Id.SqlValueObj = browseDataAdapter1.GetCurrentRow<UnLoadingDataset.UnloadingRow>().Id;
                if (frmUnLoading.ShowDialog(ApplicationBaseForm.BaseFormType.Update) == System.Windows.Forms.DialogResult.OK) {
                    browseDataPanel1.Refresh();
                    browseDataAdapter1.SetCurrentRow("Id", new TBigInt(frmUnLoading.Entity.Id.Value));
                }
            }
        }

        /// <summary>
        /// Delete follows the same steps as update; only the dialog mode passed to ShowDialog
        /// differs.
        /// </summary>
        private void cmdDelete_ProcessCommand(object sender, EventArgs e) {
            using (UnLoadingForm frmUnLoading = new UnLoadingForm(this.SQLConnect)) {
                frmUnLoading.Entity.Id.SqlValueObj = browseDataAdapter1.GetCurrentRow<UnLoadingDataset.UnloadingRow>().Id;
                if (frmUnLoading.ShowDialog(ApplicationBaseForm.BaseFormType.Delete) == System.Windows.Forms.DialogResult.OK) {
                    browseDataPanel1.Refresh();
                    browseDataAdapter1.SetCurrentRow("Id", new TBigInt(frmUnLoading.Entity.Id.Value));
                }
            }
        }

        /// <summary>
        /// Also reached from a double click, with the sender passed through and a fresh EventArgs.
        /// </summary>
        private void cmdView_ProcessCommand(object sender, EventArgs e) {
            using (UnLoadingForm frmUnLoading = new UnLoadingForm(this.SQLConnect)) {
                frmUnLoading.Entity.Id.SqlValueObj = browseDataAdapter1.GetCurrentRow<UnLoadingDataset.UnloadingRow>().Id;
                if (frmUnLoading.ShowDialog(ApplicationBaseForm.BaseFormType.View) == System.Windows.Forms.DialogResult.OK) {
                    // View does not change data, so only the adapter is refreshed here, not the
                    // whole panel.
                    browseDataAdapter1.Refresh();
                    browseDataAdapter1.SetCurrentRow("Id", new TBigInt(frmUnLoading.Entity.Id.Value));
                }
            }
        }

        /// <summary>
        /// A new SQLDataClass is built on each load from the current SQLConnect, so a connection
        /// string replaced in Load is the one used.
        /// </summary>
        private void browseDataAdapter1_SelectData(object sender, GetSelectDataDataAdapterEventArgs e) {
            SQLDataClass sqlData = new SQLDataClass(SQLConnect);
            // A null result is replaced by an empty table, so the grid clears and the row-count
            // checks disable update, delete and view instead of failing.
            e.DataTable = sqlData.LoadUnLoading(e.Terms as TInt)?.Unloading ?? new UnLoadingDataset.UnloadingDataTable();
        }

        /// <summary>
        /// Runs for every cell that is painted, so the icon is chosen again on each repaint and
        /// after each reload.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // Header cells arrive with a row index of -1 and have no data row behind them.
            if (e.RowIndex < 0)//Проверка: Действительно ли перерисовка
                return;
            if (e.ColumnIndex == statusDataGridViewTextBoxColumn.Index) {//Состояние ПР 
                // Only status 1 gets the active icon; every other value, including 0, shows the
                // deleted icon. The status is read from the bound row because the image column
                // cannot show the raw number.
                switch (browseDataAdapter1.GetDataRow<UnLoadingDataset.UnloadingRow>(dataGridView1.Rows[e.RowIndex]).Status) {
                    case 1:
                        e.Value = Obvevik.Calsarel.Auto.Data.Properties.Resources.selection;  //Иконка действующей  ПР
                        break;
                    default:
                        e.Value = Obvevik.Calsarel.Auto.Data.Properties.Resources.selection_delete; //Иконка удаленной ПР
                        break;
                }
            }
        }

        /// <summary>
        /// The event arguments are ignored; cmdView itself reads the current row from the adapter.
        /// </summary>
        private void browseDataAdapter1_DoubleClickRow(object sender, GetDataProcessParams e) {
            // A double click opens the read-only view, never the edit dialog.
            cmdView_ProcessCommand(sender, new EventArgs());
        }

        /// <summary>
        /// Wiring runs on Load rather than in the constructor so that SQLConnect, set by the
        /// parameterised constructor after this() returns, is already in place before the first
        /// query.
        /// </summary>
        void UnLoadingFrame_Load(object sender, EventArgs e) {
            // Из оболочки: сервер и база из настроек, учётные данные входа (как в остальных фреймах)
            if (UserInfo.Login != null && UserInfo.Login.Trim().Length > 0)
                SQLConnect = Helpers.ShellConnectionString(UserInfo);
            // The same menu object goes to both panel and adapter, so the toolbar buttons and the
            // grid's context menu run the same four commands.
            browseDataPanel1.UserContextMenuData = browseDataAdapter1.ContextMenuData = this.contextMenuData1;
            // The adapter is initialised only after the connection string and the shared menu are
            // in place. The panel is then refreshed, and command states are recomputed against
            // whatever rows are now in the dataset.
            browseDataAdapter1.InitializeAdapter();
            browseDataPanel1.Refresh();
            browseDataPanel1.UpdateCommandState();
        }

        /// <summary>
        /// Because a new TInt is built here, each set of select terms starts with no status value
        /// until EditSelectTerms assigns one.
        /// </summary>
        private void browseDataAdapter1_CreateSelectTerms(object sender, CreatedSelectTermsDataAdapterEventArgs e) {
            // The filter starts as an empty TInt; the SelectData handler passes it to
            // LoadUnLoading as the status filter.
            e.Terms = new TInt();
        }

        /// <summary>
        /// The same TInt instance created in CreateSelectTerms is changed in place, so the chosen
        /// filter stays in effect for later reloads.
        /// </summary>
        private void browseDataAdapter1_EditSelectTerms(object sender, GetSelectTermsDataAdapterEventArgs e) {
            // Menu result 1 clears the filter to show every point, 2 passes status 1 (active) and
            // 3 passes status 0 (deleted); any other result, such as closing the menu, leaves the
            // filter as it was.
            switch (new SelectedMenu("Показать", "Показать все;Действующие;Удаленные;", 10).Show()) {
                case 1:
                    (e.Terms as TInt).SetNotPresent();
                    break;
                case 2:
                    (e.Terms as TInt).Value = 1;
                    break;
                case 3:
                    (e.Terms as TInt).Value = 0;
                    break;
            }
        }

        private void cmdUpdate_UpdateCommand(object sender, UpdateCommandEventArgs e) {
            // The command is enabled only while the loaded table has rows; this state is
            // recomputed after each fetch in ExcuteFinished.
            e.IsEnabled = this.unLoadingDataset1.Unloading.Rows.Count > 0;
        }

        /// <summary>
        /// Uses the same rule as update, because deleting also needs a current row whose Id is
        /// copied into the dialog.
        /// </summary>
        private void cmdDelete_UpdateCommand(object sender, UpdateCommandEventArgs e) {
            e.IsEnabled = this.unLoadingDataset1.Unloading.Rows.Count > 0;
        }

        /// <summary>
        /// Uses the same rule as update; view also reads the Id of the current row.
        /// </summary>
        private void cmdView_UpdateCommand(object sender, UpdateCommandEventArgs e) {
            e.IsEnabled = this.unLoadingDataset1.Unloading.Rows.Count > 0;
        }

        private void browseDataAdapter1_ExcuteFinished(object sender, EventArgs e) {
            // This runs after every data load, so command states follow the current number of
            // rows.
            browseDataPanel1.UpdateCommandState();
        }
        /// <summary>
        /// Очистка ресурсов
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            // components holds the adapter, the menu data, the menu items and the commands, since
            // each was created with it; disposing the container releases them together.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region конструктор формы
        /// <summary>
        /// Starts empty; the parameterless constructor leaves it that way unless the Load handler
        /// fills it from the shell user info.
        /// </summary>
        private string SQLConnect = "";
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.browseDataPanel1 = new Welvovel.Core.Forms.Controls.BrowseDataPanel();
            this.browseDataAdapter1 = new Welvovel.Core.Forms.DataBrowse.BrowseDataAdapter(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unLoadingDataset1 = new Obvevik.Calsarel.Auto.Data.UnLoadingDataset();
            this.contextMenuData1 = new Welvovel.Core.Forms.Components.ContextMenuData(this.components);
            this.contextMenuItem1 = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmdInsert = new Welvovel.Core.Forms.Components.Command(this.components);
            this.contextMenuItem2 = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmdUpdate = new Welvovel.Core.Forms.Components.Command(this.components);
            this.contextMenuItem3 = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmdDelete = new Welvovel.Core.Forms.Components.Command(this.components);
            this.contextMenuItem4 = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.contextMenuItem5 = new Welvovel.Core.Forms.Components.ContextMenuItem(this.components);
            this.cmdView = new Welvovel.Core.Forms.Components.Command(this.components);
            this.BaseFramePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unLoadingDataset1)).BeginInit();
            this.SuspendLayout();
            // 
            // BaseFramePanel
            // 
            this.BaseFramePanel.Controls.Add(this.dataGridView1);
            this.BaseFramePanel.Controls.Add(this.browseDataPanel1);
            this.BaseFramePanel.Size = new System.Drawing.Size(694, 207);
            // 
            // browseDataPanel1
            // 
            this.browseDataPanel1.BackgroundStyle = Welvovel.Core.Forms.Controls.BrowseDataPanel.BrowseDataPanelBackgroundStyle.Normal;
            this.browseDataPanel1.CaptionImage = null;
            this.browseDataPanel1.CaptionText = "Заголовок";
            this.browseDataPanel1.CaptionTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel1.DataAdapter = this.browseDataAdapter1;
            this.browseDataPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.browseDataPanel1.InformationText = "Информация";
            this.browseDataPanel1.InformationTextAutoGenerate = false;
            this.browseDataPanel1.InformationTextColor = System.Drawing.SystemColors.ControlText;
            this.browseDataPanel1.Location = new System.Drawing.Point(0, 0);
            this.browseDataPanel1.Name = "browseDataPanel1";
            this.browseDataPanel1.ShowSystemButtons = true;
            this.browseDataPanel1.ShowSystemButtonsColumns = false;
            this.browseDataPanel1.ShowSystemButtonsFind = false;
            this.browseDataPanel1.ShowSystemButtonsRefresh = true;
            this.browseDataPanel1.ShowSystemButtonsSave = false;
            this.browseDataPanel1.ShowSystemButtonsSortOrder = false;
            this.browseDataPanel1.ShowSystemButtonsTerms = true;
            this.browseDataPanel1.Size = new System.Drawing.Size(694, 32);
            this.browseDataPanel1.TabIndex = 0;
            this.browseDataPanel1.UserContextMenuData = this.contextMenuData1;
            this.browseDataPanel1.UserContextMenuStrip = null;
            // 
            // browseDataAdapter1
            // 
            this.browseDataAdapter1.BrowseDataGridView = this.dataGridView1;
            this.browseDataAdapter1.ContextMenuData = this.contextMenuData1;
            this.browseDataAdapter1.FreeSortableColumns = true;
            this.browseDataAdapter1.IndexColumns = "Id";
            this.browseDataAdapter1.IsDefaultSetupDataGridView = true;
            this.browseDataAdapter1.IsEditedTermsOnInit = false;
            this.browseDataAdapter1.MasterDataAdapter = null;
            this.browseDataAdapter1.RowCollorered = true;
            this.browseDataAdapter1.RowFirstColor = System.Drawing.Color.Azure;
            this.browseDataAdapter1.RowSecondColor = System.Drawing.Color.White;
            this.browseDataAdapter1.CreateSelectTerms += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.CreatedSelectTermsDataAdapterEventArgs>(this.browseDataAdapter1_CreateSelectTerms);
            this.browseDataAdapter1.EditSelectTerms += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetSelectTermsDataAdapterEventArgs>(this.browseDataAdapter1_EditSelectTerms);
            this.browseDataAdapter1.SelectData += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetSelectDataDataAdapterEventArgs>(this.browseDataAdapter1_SelectData);
            this.browseDataAdapter1.DoubleClickRow += new System.EventHandler<Welvovel.Core.Forms.DataBrowse.GetDataProcessParams>(this.browseDataAdapter1_DoubleClickRow);
            this.browseDataAdapter1.ExcuteFinished += new System.EventHandler<System.EventArgs>(this.browseDataAdapter1_ExcuteFinished);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoGenerateColumns = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn});
            this.dataGridView1.DataMember = "Unloading";
            this.dataGridView1.DataSource = this.unLoadingDataset1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 32);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Azure;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(694, 175);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Состояние";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.statusDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.statusDataGridViewTextBoxColumn.Width = 24;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Название";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Width = 600;
            // 
            // unLoadingDataset1
            // 
            this.unLoadingDataset1.DataSetName = "UnLoadingDataset";
            this.unLoadingDataset1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contextMenuData1
            // 
            this.contextMenuData1.Items.AddRange(new Welvovel.Core.Forms.Components.ContextMenuItem[] {
            this.contextMenuItem1,
            this.contextMenuItem2,
            this.contextMenuItem3,
            this.contextMenuItem4,
            this.contextMenuItem5});
            // 
            // contextMenuItem1
            // 
            this.contextMenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.contextMenuItem1.AutoSize = true;
            this.contextMenuItem1.AutoToolTip = false;
            this.contextMenuItem1.BackColor = System.Drawing.Color.Empty;
            this.contextMenuItem1.BackgroundImage = null;
            this.contextMenuItem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.contextMenuItem1.Code = "contextMenuItem1";
            this.contextMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.contextMenuItem1.Enabled = true;
            this.contextMenuItem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.contextMenuItem1.ForeColor = System.Drawing.Color.Empty;
            this.contextMenuItem1.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.add2;
            this.contextMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem1.ImageIndex = 0;
            this.contextMenuItem1.ImageKey = null;
            this.contextMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.contextMenuItem1.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.ToolStripButton;
            this.contextMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem1.ShortcutKeysText = null;
            this.contextMenuItem1.ShortcutKeysVisible = false;
            this.contextMenuItem1.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem1.Tag = null;
            this.contextMenuItem1.Text = "Добавить";
            this.contextMenuItem1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem1.ToolTipText = null;
            this.contextMenuItem1.UserCommand = this.cmdInsert;
            this.contextMenuItem1.Visible = true;
            // 
            // cmdInsert
            // 
            this.cmdInsert.Code = "cmdInsert";
            this.cmdInsert.IsChecked = false;
            this.cmdInsert.IsEnabled = true;
            this.cmdInsert.IsReadOnly = false;
            this.cmdInsert.IsVisible = true;
            this.cmdInsert.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmdInsert_ProcessCommand);
            // 
            // contextMenuItem2
            // 
            this.contextMenuItem2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.contextMenuItem2.AutoSize = true;
            this.contextMenuItem2.AutoToolTip = false;
            this.contextMenuItem2.BackColor = System.Drawing.Color.Empty;
            this.contextMenuItem2.BackgroundImage = null;
            this.contextMenuItem2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.contextMenuItem2.Code = "contextMenuItem2";
            this.contextMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.contextMenuItem2.Enabled = true;
            this.contextMenuItem2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.contextMenuItem2.ForeColor = System.Drawing.Color.Empty;
            this.contextMenuItem2.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.contract;
            this.contextMenuItem2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem2.ImageIndex = 0;
            this.contextMenuItem2.ImageKey = null;
            this.contextMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.contextMenuItem2.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.ToolStripButton;
            this.contextMenuItem2.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem2.ShortcutKeysText = null;
            this.contextMenuItem2.ShortcutKeysVisible = false;
            this.contextMenuItem2.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem2.Tag = null;
            this.contextMenuItem2.Text = "Изменить";
            this.contextMenuItem2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem2.ToolTipText = null;
            this.contextMenuItem2.UserCommand = this.cmdUpdate;
            this.contextMenuItem2.Visible = true;
            // 
            // cmdUpdate
            // 
            this.cmdUpdate.Code = "cmdUpdate";
            this.cmdUpdate.IsChecked = false;
            this.cmdUpdate.IsEnabled = true;
            this.cmdUpdate.IsReadOnly = false;
            this.cmdUpdate.IsVisible = true;
            this.cmdUpdate.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmdUpdate_UpdateCommand);
            this.cmdUpdate.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmdUpdate_ProcessCommand);
            // 
            // contextMenuItem3
            // 
            this.contextMenuItem3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.contextMenuItem3.AutoSize = true;
            this.contextMenuItem3.AutoToolTip = false;
            this.contextMenuItem3.BackColor = System.Drawing.Color.Empty;
            this.contextMenuItem3.BackgroundImage = null;
            this.contextMenuItem3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.contextMenuItem3.Code = "contextMenuItem3";
            this.contextMenuItem3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.contextMenuItem3.Enabled = true;
            this.contextMenuItem3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.contextMenuItem3.ForeColor = System.Drawing.Color.Empty;
            this.contextMenuItem3.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.delete2;
            this.contextMenuItem3.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem3.ImageIndex = 0;
            this.contextMenuItem3.ImageKey = null;
            this.contextMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.contextMenuItem3.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.ToolStripButton;
            this.contextMenuItem3.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem3.ShortcutKeysText = null;
            this.contextMenuItem3.ShortcutKeysVisible = false;
            this.contextMenuItem3.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem3.Tag = null;
            this.contextMenuItem3.Text = "Удалить";
            this.contextMenuItem3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem3.ToolTipText = null;
            this.contextMenuItem3.UserCommand = this.cmdDelete;
            this.contextMenuItem3.Visible = true;
            // 
            // cmdDelete
            // 
            this.cmdDelete.Code = "cmdDelete";
            this.cmdDelete.IsChecked = false;
            this.cmdDelete.IsEnabled = true;
            this.cmdDelete.IsReadOnly = false;
            this.cmdDelete.IsVisible = true;
            this.cmdDelete.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmdDelete_UpdateCommand);
            this.cmdDelete.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmdDelete_ProcessCommand);
            // 
            // contextMenuItem4
            // 
            this.contextMenuItem4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.contextMenuItem4.AutoSize = true;
            this.contextMenuItem4.AutoToolTip = false;
            this.contextMenuItem4.BackColor = System.Drawing.Color.Empty;
            this.contextMenuItem4.BackgroundImage = null;
            this.contextMenuItem4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.contextMenuItem4.Code = "contextMenuItem4";
            this.contextMenuItem4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.contextMenuItem4.Enabled = true;
            this.contextMenuItem4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.contextMenuItem4.ForeColor = System.Drawing.Color.Empty;
            this.contextMenuItem4.Image = null;
            this.contextMenuItem4.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem4.ImageIndex = 0;
            this.contextMenuItem4.ImageKey = null;
            this.contextMenuItem4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.contextMenuItem4.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.ToolStripSeparator;
            this.contextMenuItem4.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem4.ShortcutKeysText = null;
            this.contextMenuItem4.ShortcutKeysVisible = false;
            this.contextMenuItem4.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem4.Tag = null;
            this.contextMenuItem4.Text = "";
            this.contextMenuItem4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem4.ToolTipText = null;
            this.contextMenuItem4.UserCommand = null;
            this.contextMenuItem4.Visible = true;
            // 
            // contextMenuItem5
            // 
            this.contextMenuItem5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
            this.contextMenuItem5.AutoSize = true;
            this.contextMenuItem5.AutoToolTip = false;
            this.contextMenuItem5.BackColor = System.Drawing.Color.Empty;
            this.contextMenuItem5.BackgroundImage = null;
            this.contextMenuItem5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.contextMenuItem5.Code = "contextMenuItem5";
            this.contextMenuItem5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.contextMenuItem5.Enabled = true;
            this.contextMenuItem5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.contextMenuItem5.ForeColor = System.Drawing.Color.Empty;
            this.contextMenuItem5.Image = global::Obvevik.Calsarel.Auto.Data.Properties.Resources.view;
            this.contextMenuItem5.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem5.ImageIndex = 0;
            this.contextMenuItem5.ImageKey = null;
            this.contextMenuItem5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.SizeToFit;
            this.contextMenuItem5.ItemType = Welvovel.Core.Forms.Components.ContextMenuType.ToolStripButton;
            this.contextMenuItem5.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.contextMenuItem5.ShortcutKeysText = null;
            this.contextMenuItem5.ShortcutKeysVisible = false;
            this.contextMenuItem5.Size = new System.Drawing.Size(0, 0);
            this.contextMenuItem5.Tag = null;
            this.contextMenuItem5.Text = "Просмотр";
            this.contextMenuItem5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contextMenuItem5.ToolTipText = null;
            this.contextMenuItem5.UserCommand = this.cmdView;
            this.contextMenuItem5.Visible = true;
            // 
            // cmdView
            // 
            this.cmdView.Code = "cmdView";
            this.cmdView.IsChecked = false;
            this.cmdView.IsEnabled = true;
            this.cmdView.IsReadOnly = false;
            this.cmdView.IsVisible = true;
            this.cmdView.UpdateCommand += new Welvovel.Core.Forms.UpdateCommandEventHandler(this.cmdView_UpdateCommand);
            this.cmdView.ProcessCommand += new Welvovel.Core.Forms.ProcessCommandEventHandler(this.cmdView_ProcessCommand);
            // 
            // UnLoadingFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 207);
            this.Name = "UnLoadingFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Пункты разгрузки";
            this.UserCommands.AddRange(new Welvovel.Core.Forms.Components.Command[] {
            this.cmdInsert,
            this.cmdUpdate,
            this.cmdDelete,
            this.cmdView});
            this.BaseFramePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unLoadingDataset1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
