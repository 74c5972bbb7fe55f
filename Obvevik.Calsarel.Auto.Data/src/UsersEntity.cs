/*
 * Holds one user row as typed, bindable field wrappers with private setters, so code outside the
 * class can only read them. The constructor gives every field an empty wrapper, and the role is
 * worked out from the admin flag rather than stored.
 */
using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    public class UsersEntity : Entity
    {
        /// Id: Id - БИГИНТ;
        [BindableField]
        public TRowId            Id { get; private set; }
        /// Login: Логин - ТЕКСТ(50);
        [BindableField]
        public TShortString      Login { get; private set; }
        /// UID: UID - ТЕКСТ(100);
        [BindableField]
        public TString           UID { get; private set; }
        /// UserName: Имя - ТЕКСТ(50);
        [BindableField]
        public TString UserName { get; private set; }
        /// Status: Статус - ЦЕЛОЕ;
        [BindableField]
        public TInt Status { get; private set; }
        /// CreatorId: Создатель - БИГИНТ;
        [BindableField]
        public TRowId            CreatorId { get; private set; }
        /// Created: Создано - ДатаВремя;
        [BindableField]
        public TDateTime         Created { get; private set; }
        /// ChangerId: Изменено - БИГИНТ;
        [BindableField]
        public TRowId            ChangerId { get; private set; }
        /// Changed: Дата изменения - ДатаВремя;
        [BindableField]
        public TDateTime         Changed { get; private set; }
        /// Password: Пароль - ТЕКСТ(50);
        [BindableField]
        public TString           Password { get; private set; }
		/// IsAdmin: ЭтоАдмин - ТЕКСТ(1);
        [BindableField]
        public TInt IsAdmin { get; private set; }
        
		/// <summary>
		/// Computed on each read, not stored or bound, so it follows IsAdmin's current value.
		/// </summary>
		public EnumsList.RoleType UserRole
        {
            // If IsAdmin holds no value the role falls back to Operator; otherwise ValueToEnum
            // converts the stored integer to a RoleType.
            get { return IsAdmin.IsValue == false ? EnumsList.RoleType.Operator : EnumsList.ValueToEnum<EnumsList.RoleType>(IsAdmin.Value); }
        }

        public UsersEntity()
            : base()
        {
            // Each wrapper is created here so no property starts null, which lets UserRole test
            // IsAdmin.IsValue without a null check.
            Id = new TRowId();
            Login = new TShortString();
            UID = new TString();
            UserName = new TString();
            Status = new TInt();
            CreatorId = new TRowId();
            Created = new TDateTime();
            ChangerId = new TRowId();
            Changed = new TDateTime();
            Password = new TString();
            IsAdmin = new TInt();
        }
    }
}
