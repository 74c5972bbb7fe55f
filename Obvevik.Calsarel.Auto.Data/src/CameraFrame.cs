/*
 * Shows camera rows from the database in a read-only grid and drives add, edit, delete, view and
 * bulk-load commands over them. The constructor subscribes to LoadSettings, which builds the SQL
 * connection string from the logged-in user's credentials, fetches that user and then initializes
 * the browse adapter. The adapter's SelectData handler fills the grid through SQLDataClass, and
 * each finished load re-evaluates command state. Each record command opens CameraForm in a
 * matching mode with SQLConnect. The load command pulls a JSON camera list from a host named in
 * global parameters and writes it to the database.
 */
using System;
using Exception = System.Exception;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Welvovel.Core.Forms;
using Welvovel.Core.Forms.Components;
using Welvovel.Core.Forms.Controls;
using Welvovel.Core.Forms.DataBrowse;
using Welvovel.Core.Data;
using Welvovel.Core;
using System.Net;
using Newtonsoft.Json;

namespace Obvevik.Calsarel.Auto.Data {
	public partial class CameraFrame :ApplicationBaseFrame {
		/// <summary>
		/// Shared by every handler below; it stays empty until LoadSettings sees a non-blank login
		/// or the two-argument constructor supplies a value.
		/// </summary>
		private String SQLConnect = "";
		private UsersEntity CurrentUser = new UsersEntity();

		public CameraFrame() {
			InitializeComponent();
		
			LoadSettings += new ApplicationBaseFrame._LoadSettings(CameraFrame_LoadSettings);
		}
		/// <summary>
		/// Windows authentication sets IntegratedSecurity; otherwise the stored login and password
		/// are written into the builder. With a null or blank login, SQLConnect and CurrentUser
		/// keep their earlier values, but the adapter is still initialized and refreshed.
		/// </summary>
		private void CameraFrame_LoadSettings(object sender, EventArgs e) {
			if(UserInfo.Login != null && UserInfo.Login.Trim().Length > 0) {
				System.Data.SqlClient.SqlConnectionStringBuilder sb = new System.Data.SqlClient.SqlConnectionStringBuilder();
				sb.ConnectionString = ApplicationsSettings.SqlConnectionsHash()[SQLDataClass.DBNAME].ToString();
				if(UserInfo.IsWindowsAuth) {
					sb.IntegratedSecurity = true;
				}
				else {
					sb.IntegratedSecurity = false;
					sb.UserID = UserInfo.Login;
					sb.Password = UserInfo.Password;
				}
				SQLConnect = sb.ConnectionString;
				CurrentUser.Login.SqlValue = UserInfo.Login;
				SQLDataClass sqlDataClass = new SQLDataClass(SQLConnect);
				sqlDataClass.FetchUserByLogin(ref CurrentUser);
			}
			browseDataAdapter.InitializeAdapter();
			browseDataPanel.Refresh();
		}
		/// <summary>
		/// this() runs first, so LoadSettings is already subscribed; if it later fires with a
		/// non-blank login, it overwrites the connection and user passed here.
		/// </summary>
		public CameraFrame(String SQLConnect, UsersEntity CurrentUser) : this() {
			this.SQLConnect = SQLConnect;
			this.CurrentUser = CurrentUser;
		}
		// Состояние команд зависит от числа строк: пересчитывается после каждой загрузки
		private void browseDataAdapter_ExcuteFinished(object sender, EventArgs e) {
			browseDataPanel.UpdateCommandState();
		}
		/// <summary>
		/// Swaps the Status value in the image column for an icon: 0 shows selection_delete, and
		/// any other value shows selection. Header cells (RowIndex -1), rows with no data row and
		/// other columns keep their value.
		/// </summary>
		private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
			if(e.RowIndex < 0) return;
			CameraDataset.CameraRow row = browseDataAdapter.GetDataRow<CameraDataset.CameraRow>(dataGridView.Rows[e.RowIndex]); if(row == null) return;
			if(e.ColumnIndex == statusDataGridViewTextBoxColumn.Index) {
				switch(row.Status) {
					case 0: { e.Value = Obvevik.Calsarel.Auto.Data.Properties.Resources.selection_delete; break; }
					default: { e.Value = Obvevik.Calsarel.Auto.Data.Properties.Resources.selection; break; }
				}
				return;
			}
		}
		private void browseDataAdapter_SelectData(object sender, GetSelectDataDataAdapterEventArgs e) {
			SQLDataClass sqlDataClass = new SQLDataClass(SQLConnect);
			// The Camera table of the returned dataset becomes the adapter's data source.
			e.DataTable = sqlDataClass.LoadCameraList(new TInt()).Camera;
		}

		#region Команды
		#region ЗАГРУЗКА ДАННЫХ
		#region 1. Из ЛУТИК Камеры
		private void cmdLoadWelvovelCamera_ProcessCommand(object sender, EventArgs e) {
			// A null result from LoadGlobalParams becomes an empty dataset, so the lookup below
			// yields null instead of throwing.
			List<GlobalParamsDataset.GlobalParamsRow> gbParamsList = (new SQLDataClass(SQLConnect).LoadGlobalParams() ?? new GlobalParamsDataset()).GlobalParams.ToList();
			GlobalParamsDataset.GlobalParamsRow gbHostWelvovelCamera = gbParamsList.FirstOrDefault(x => x.ParamCode.ToUpper() == "HostWelvovelCamera".ToUpper());
			List<CameraData> cameraDataList = null;
			// Stops before any database change when the HostWelvovelCamera global setting is missing
			// or blank. The setting code is matched case-insensitively.
			if(gbHostWelvovelCamera == null || gbHostWelvovelCamera.Info == null || gbHostWelvovelCamera.Info.Trim().Length == 0) { MessageBox.Show(String.Format("не настроен ГП [HostWelvovelCamera] на получение данных")); return; }
			try {
				WebClient client = new WebClient();
				client.Encoding = Encoding.UTF8;
				// The host value and the path are joined with no separator, so the setting must
				// not end with a slash or the URL gets a double slash.
				string responseString = client.DownloadString(string.Format("{0}{1}", gbHostWelvovelCamera.Info, "/SERVICE/CAMERA/PROCESS/LIST"));
				cameraDataList = JsonConvert.DeserializeObject<List<CameraData>>(responseString);
			}
			catch(Exception ex) { MessageBox.Show(String.Format("Возникли ошибки при получении данны о камерах : \n{0}\n{1}", ex.Message, ex.InnerException?.Message ?? ""), "Получение данны о камерах"); return; }
			// A null or empty list leaves the database untouched, but the grid is still refreshed
			// below.
			if(cameraDataList != null && cameraDataList.Count > 0) {
				new SQLDataClass(SQLConnect).DeleteCamera(new CameraEntity());
				cameraDataList.Select(x => {
					CameraEntity item = new CameraEntity();
					item.UID.SqlValueObj = x.UID;
					item.Name.SqlValueObj = x.Name;
					item.ScreenShotUri.SqlValueObj = x.ScreenShotUri;
					// The boolean Status is stored as 1 or 0, and CellFormatting tests that 0 to
					// choose the icon.
					item.Status.SqlValue = x.Status ? 1 : 0;
					return item;
				}).ToList().ForEach(x => { new SQLDataClass(SQLConnect).SetupCamera(x); });
			}
			browseDataAdapter.Refresh();
		}
		#endregion
		#endregion
		#region СТАНДАРТНЫЕ КОМАНДЫ
		#region cmdInsert
		/// <summary>
		/// After OK, the grid is reloaded and the cursor is moved to the new row by its Id.
		/// </summary>
		private void cmdInsert_ProcessCommand(object sender, EventArgs e) {
			using(CameraForm cameraForm = new CameraForm(SQLConnect)) {
				if(cameraForm.ShowDialog(ApplicationBaseForm.BaseFormType.ApplicationSingleRow) == DialogResult.OK) {
					browseDataAdapter.Refresh();
					browseDataAdapter.SetCurrentRow("Id", cameraForm.Entity.Id);
				}
			}
		}
		#endregion
		#region cmdUpdate
		/// <summary>
		/// GetCurrentRow relies on cmdUpdate_UpdateCommand disabling this command when the table
		/// has no rows.
		/// </summary>
		private void cmdUpdate_ProcessCommand(object sender, EventArgs e) {
			using(CameraForm cameraForm = new CameraForm(SQLConnect)) {
				CameraDataset.CameraRow row = browseDataAdapter.GetCurrentRow<CameraDataset.CameraRow>();
				cameraForm.Entity.Id.Value = row.Id;
				if(cameraForm.ShowDialog(ApplicationBaseForm.BaseFormType.ApplicationSingleRowUpdate) == DialogResult.OK) {
					browseDataPanel.Refresh();
					browseDataAdapter.SetCurrentRow("Id", cameraForm.Entity.Id);
				}
			}
		}
		/// <summary>
		/// Re-evaluated through UpdateCommandState after each load, so the command is off for an
		/// empty list.
		/// </summary>
		private void cmdUpdate_UpdateCommand(object sender, UpdateCommandEventArgs e) {
			e.IsEnabled = (cameraDataset.Camera.Rows.Count > 0);
		}
		#endregion
		#region cmdDelete
		private void cmdDelete_ProcessCommand(object sender, EventArgs e) {
			using(CameraForm cameraForm = new CameraForm(SQLConnect)) {
				CameraDataset.CameraRow row = browseDataAdapter.GetCurrentRow<CameraDataset.CameraRow>();
				cameraForm.Entity.Id.Value = row.Id;
				// After OK, the panel refreshes and then tries to reselect the same Id.
				if(cameraForm.ShowDialog(ApplicationBaseForm.BaseFormType.ApplicationSingleRowDelete) == DialogResult.OK) {
					browseDataPanel.Refresh();
					browseDataAdapter.SetCurrentRow("Id", cameraForm.Entity.Id);
				}
			}
		}
		private void cmdDelete_UpdateCommand(object sender, UpdateCommandEventArgs e) {
			e.IsEnabled = (cameraDataset.Camera.Rows.Count > 0);
		}
		#endregion
		#region cmdView
		private void cmdView_ProcessCommand(object sender, EventArgs e) {
			using(CameraForm cameraForm = new CameraForm(SQLConnect)) {
				CameraDataset.CameraRow row = browseDataAdapter.GetCurrentRow<CameraDataset.CameraRow>();
				cameraForm.Entity.Id.Value = row.Id;
				// The dialog result is ignored: view mode triggers no refresh.
				cameraForm.ShowDialog(ApplicationBaseForm.BaseFormType.ApplicationSingleRowView);
			}
		}
		private void cmdView_UpdateCommand(object sender, UpdateCommandEventArgs e) {
			e.IsEnabled = (cameraDataset.Camera.Rows.Count > 0);
		}
		/// <summary>
		/// Double-clicking a row opens it in view mode through the same path as the view command.
		/// </summary>
		private void browseDataAdapter_DoubleClickRow(object sender, GetDataProcessParams e) => cmdView_ProcessCommand(sender, new EventArgs());
		#endregion
		#endregion
		#endregion
	}
}
