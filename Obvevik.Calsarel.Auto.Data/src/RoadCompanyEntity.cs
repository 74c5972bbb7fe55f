/*
 * Holds one road company record as typed, bindable field wrappers: a row key, a short and a full
 * name, an integer status, and the creator and changer keys, each with its timestamp.
 */
using Welvovel.Core;
using Welvovel.Core.Data;


namespace Obvevik.Calsarel.Auto.Data {
	/// <summary><para>РќР°Р·РЅР°С‡РµРЅРёРµ РєР»Р°СЃСЃР° : РћР±СЉРµРєС‚ РєР»Р°СЃСЃР°</para></summary>
	public class RoadCompanyEntity : Welvovel.Core.Data.Entity {


		/// <summary><para>РљР»СЋС‡РµРІРѕРµ РїРѕР»Рµ</para></summary>
		[BindableField] public TRowId Id {get; private set;}

		/// <summary><para>РќР°Р·РІР°РЅРёРµ</para></summary>
		[BindableField] public TInfo Name {get; private set;}

		/// <summary><para>Полное название</para></summary>
		[BindableField] public TInfo FullName {get; private set;}

		/// <summary><para>РЎРѕСЃС‚РѕСЏРЅРёРµ</para></summary>
		[BindableField] public TInt Status {get; private set;}

		/// <summary><para>РћР±СЉРµРєС‚ СЃРѕР·РґР°РЅ</para></summary>
		[BindableField] public TRowId CreatorId {get; private set;}

		/// <summary><para>Р’СЂРµРјСЏ СЃРѕР·РґР°РЅРёСЏ</para></summary>
		[BindableField] public TDateTime Created {get; private set;}

		/// <summary><para>РћР±СЉРµРєС‚ Р·Р°РїРѕР»РЅРёР»</para></summary>
		[BindableField] public TRowId ChangerId {get; private set;}

		/// <summary><para>Р’СЂРµРјСЏ Р·Р°РїРѕР»РЅРµРЅРёСЏ</para></summary>
		[BindableField] public TDateTime Changed {get; private set;}

		/// <summary><para>РљРѕРЅСЃС‚СЂСѓРєС‚РѕСЂ РєР»Р°СЃСЃР°</para></summary>
		public RoadCompanyEntity() {
			// Every property gets its own new wrapper here, so none is null after construction.
			// Because the setters are private, outside code such as the edit form changes the
			// wrapped values (for example through ValueObj) but cannot replace a wrapper.
			this.Id = new TRowId();
			this.Name = new TInfo();
			this.FullName = new TInfo();
			this.Status = new TInt();
			this.CreatorId = new TRowId();
			this.Created = new TDateTime();
			this.ChangerId = new TRowId();
			this.Changed = new TDateTime();
		}
	}
}
