using System;
using System.Windows.Forms;
using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
	/// <summary>
	/// Сущность Файлы Отчетов (dbo.Reports)
	/// </summary>
	[Serializable]
	public class ReportsEntity:Entity
	{
		/// <summary>
		/// Идентификатор
		/// </summary>
		[BindableField()]
		public TRowId Id  	{ get; private set; }

		/// <summary>
		/// Наименование
		/// </summary>
		[BindableField()]
		public TString Name  	{ get; private set; }
		
		/// <summary>
		/// Вид Транспортного Средства
		/// </summary>
		[BindableField()]
		public TRowId ItemKind  	{ get; private set; }

		/// <summary>
		/// Категория Отчета
		/// </summary>
		[BindableField()]
		public TInt Kind  	{ get; private set; }

		/// <summary>
		/// Путь к Шаблону
		/// </summary>
		[BindableField()]
		public TString TemplatePath  	{ get; private set; }

		/// <summary>
		/// Номер листа
		/// </summary>
		[BindableField()]
		public TInt SheetNumber  	{ get; private set; }

		/// <summary>
		/// Процедура Для Отчета
		/// </summary>
		[BindableField()]
		public TString DataProcName  	{ get; private set; }

		/// <summary>
		/// Состояние Признак активности записи
		/// </summary>
		[BindableField()]
		public TInt Status  	{ get; private set; }

		/// <summary>
		/// Создатель Идентификатор Пользователя, создавшего запись
		/// </summary>
		[BindableField()]
		public TRowId CreatorId  	{ get; private set; }

		/// <summary>
		/// Дата Создания Запись
		/// </summary>
		[BindableField()]
		public TDateTime Created  	{ get; private set; }

		/// <summary>
		/// Изменивший Идентификатор Пользователя, создавшего запись
		/// </summary>
		[BindableField()]
		public TRowId ChangerId  	{ get; private set; }

		/// <summary>
		/// Дата Изменения
		/// </summary>
		[BindableField()]
		public TDateTime Changed  	{ get; private set; }


		/// <summary>
		/// Each field gets its own empty typed wrapper, so no bindable property is ever null after
		/// construction and callers can test IsValue without a null check.
		/// </summary>
		public ReportsEntity() : base()
		{
			// Id, ItemKind, CreatorId and ChangerId share TRowId, so row references compare by the
			// same type as the primary key.
			Id = new TRowId();
			Name = new TString();
			ItemKind = new TRowId();
			Kind = new TInt();
			TemplatePath = new TString();
			SheetNumber = new TInt();
			DataProcName = new TString();
			// Status holds the record's activity flag; the status dialog maps 1 to active and 0 to
			// deleted, so keep these values in step with it.
			Status = new TInt();
			CreatorId = new TRowId();
			Created = new TDateTime();
			ChangerId = new TRowId();
			Changed = new TDateTime();
		}
	}
}
