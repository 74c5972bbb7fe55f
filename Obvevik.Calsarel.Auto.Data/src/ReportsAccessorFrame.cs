/*
 * Lists print-form settings in a grid and lets permitted users add, edit, delete or view them. On
 * Load it builds a SQL connection string from the logged-in user's credentials and looks that user
 * up. Unless the role is Administrator or Buhgalter, it closes before the data adapter is
 * initialized. The adapter's SelectData handler fills the grid from LoadReports, and the cell
 * formatter turns Status into an icon and Kind into an enum name. Each command opens a
 * ReportsAccessorForm with the same connection string; after OK the list is reloaded and the
 * cursor returns to the entity's Id.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Welvovel.Core.Forms;
using Welvovel.Core.Forms.DataBrowse;


namespace Obvevik.Calsarel.Auto.Data 
{
	/// <summary>
	/// Список настроек печатных форм
	/// </summary>
	public partial class ReportsAccessorFrame : ApplicationBaseFrame
	{
		#region Формат отображения
        private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A negative row index is the header row, which has no data row to format.
            if (e.RowIndex < 0) return;
            var row = browseDataAdapter.GetDataRow<ReportAccessorDataset.sprReportsRow>(dataGridView.Rows[e.RowIndex]);
            // When the grid row has no typed row behind it, the cell keeps its raw value.
            if (row == null) return;

            if (e.ColumnIndex == this.statusDataGridViewTextBoxColumn.Index)
            {
                // Only Status 1 shows the selection image; every other value, such as 0 or 2,
                // shows selection_delete.
                switch (row.Status)
                {
                    case 1: 
                        e.Value = Properties.Resources.selection; 
                        break;
                    default:
                        e.Value = Properties.Resources.selection_delete; 
                        break;
                }
            }
            if (e.ColumnIndex == this.kindDataGridViewTextBoxColumn.Index)
                e.Value = ReportsAccessor.ReportKind.Parse(typeof(ReportsAccessor.ReportKind), row.Kind.ToString()).ToString();
        }
		#endregion
		#region Создание формы
        public ReportsAccessorFrame()
		{
			InitializeComponent();
            // The role check and data loading run on Load, not in the constructor.
            this.Load += new EventHandler(ReportsAccessorFrame_Load);
        }

        public ReportsAccessorFrame(String ConnectionString)
            : this()
        {
            // This value is kept only when no login is set; otherwise Load replaces it with one
            // built from the login.
            this.ConnectionString = ConnectionString;
        }

		#endregion
		#region Загрузка формы
        public string ConnectionString = "";
        private UsersEntity CurrentUser = new UsersEntity();
        void ReportsAccessorFrame_Load(object sender, EventArgs e)
        {
           
            // With a blank login, the constructor's connection string, or an empty one, is used
            // unchanged.
            if (UserInfo.Login != null && UserInfo.Login.Trim().Length > 0)
            {
                System.Data.SqlClient.SqlConnectionStringBuilder Builder = new System.Data.SqlClient.SqlConnectionStringBuilder();
                Builder.ConnectionString = Welvovel.Core.ApplicationsSettings.SqlConnectionsHash()[SQLDataClass.DBNAME].ToString();
                // Windows authentication relies on integrated security; otherwise the SQL login
                // and password from UserInfo go into the string.
                if (UserInfo.IsWindowsAuth)
                    Builder.IntegratedSecurity = true;
                else
                {
                    Builder.IntegratedSecurity = false;
                    Builder.UserID = UserInfo.Login;
                    Builder.Password = UserInfo.Password;
                }
                ConnectionString = Builder.ConnectionString;
                CurrentUser.Login.SqlValue = UserInfo.Login;
                SQLDataClass SqlClass1 = new SQLDataClass(ConnectionString);
                SqlClass1.FetchUserByLogin(ref CurrentUser);
            }

            // Any exception while fetching the user closes the frame without a message.
            try
            {
                SQLDataClass SqlClass = new SQLDataClass(ConnectionString);
                SqlClass.FetchUserByLogin(ref CurrentUser);
                // An empty branch means the role is allowed and loading continues.
                if (CurrentUser.UserRole == EnumsList.RoleType.Administrator ||
                    CurrentUser.UserRole == EnumsList.RoleType.Buhgalter)
                {
                }
                else
                {
                    MessageBox.Show("Разрешен вход пользователям с ролью\n ~Бухгалтер~ или ~Администратор~");
                    this.Close();
                    return;
                }
            }
            catch
            {
                this.Close();
                return;
            }
            // The adapter is set up only after the role check passes, because both failure paths
            // return early.
            browseDataAdapter.InitializeAdapter();
            browseDataPanel.Refresh();
            browseDataAdapter.Refresh();
        }
		#endregion
        #region Выборка и состав списка
        private void browseDataAdapter_SelectData(object sender, GetSelectDataDataAdapterEventArgs e)
        {
            SQLDataClass SqlClass = new SQLDataClass(ConnectionString);
            // If LoadReports returns nothing, an empty typed table is bound so the grid still gets
            // its columns.
            e.DataTable = SqlClass.LoadReports(new Welvovel.Core.Data.TInt())?.Tables[0] ??
                new ReportAccessorDataset.sprReportsDataTable();
        }
        /// <summary>
		/// Добавление новой печатной формы
		/// </summary>
		private void cmdInsert_ProcessCommand(object sender, EventArgs e)
        {
            using(ReportsAccessorForm Form = new ReportsAccessorForm(ConnectionString))
            {
                if(Form.ShowDialog(ApplicationBaseForm.BaseFormType.FormToInsert) == 
                    System.Windows.Forms.DialogResult.OK)
                {
                    browseDataAdapter.Refresh();
                    // After the reload, the newly inserted record becomes the current row again.
                    browseDataAdapter.SetCurrentRow("Id", Form.Entity.Id);
                }
            }
        }
		/// <summary>
		/// Изменение печатной формы
		/// </summary>
		private void cmdUpdate_ProcessCommand(object sender, EventArgs e)
        {
            using(ReportsAccessorForm Form = new ReportsAccessorForm(ConnectionString))
            {
				// The Id is set before the dialog opens so the form works on the selected record.
				Form.Entity.Id.ValueObj = browseDataAdapter.GetCurrentRow<ReportAccessorDataset.sprReportsRow>().Id;                
                if(Form.ShowDialog(ApplicationBaseForm.BaseFormType.FormToUpdate) == 
                    System.Windows.Forms.DialogResult.OK)
                {
                    browseDataAdapter.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", Form.Entity.Id);
                }
            }
        }
		/// <summary>
		/// Удаление печатной формы
		/// </summary>
		private void cmdDelete_ProcessCommand(object sender, EventArgs e)
        {
            using(ReportsAccessorForm Form = new ReportsAccessorForm(ConnectionString))
            {
				// The form confirms the deletion itself; an OK result only triggers the reload.
				Form.Entity.Id.ValueObj = browseDataAdapter.GetCurrentRow<ReportAccessorDataset.sprReportsRow>().Id;                
                if(Form.ShowDialog(ApplicationBaseForm.BaseFormType.FormToDelete) == 
                    System.Windows.Forms.DialogResult.OK)
                {
                    browseDataAdapter.Refresh();
                    browseDataAdapter.SetCurrentRow("Id", Form.Entity.Id);
                }
            }
        }
		/// <summary>
		/// Просмотр печатной формы
		/// </summary>
        private void cmdView_ProcessCommand(object sender, EventArgs e)
        {
            using(ReportsAccessorForm Form = new ReportsAccessorForm(ConnectionString))
            {
				Form.Entity.Id.ValueObj = browseDataAdapter.GetCurrentRow<ReportAccessorDataset.sprReportsRow>().Id;                
                // The view result is ignored, because viewing changes nothing that needs a reload.
                Form.ShowDialog(ApplicationBaseForm.BaseFormType.FormToView);
            }
        }

        private void browseDataAdapter_DoubleClickRow(object sender, GetDataProcessParams e)
        {
            // A double-click opens the same read-only view as the View command.
            cmdView_ProcessCommand(sender, new EventArgs());
        }
        #endregion
	}
}
