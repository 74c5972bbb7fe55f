using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>Водитель</summary>
    public class DriverEntity : Entity
    {
        [BindableField] public TRowId    Id { get; private set; }
        [BindableField] public TString   Name { get; private set; }
        [BindableField] public TString   Passport { get; private set; }
        [BindableField] public TString   PassportDrive { get; private set; }
        [BindableField] public TInt      Status { get; private set; }
        [BindableField] public TRowId    CreatorId { get; private set; }
        [BindableField] public TDateTime Created { get; private set; }
        [BindableField] public TRowId    ChangerId { get; private set; }
        [BindableField] public TDateTime Changed { get; private set; }

        /// <summary>
        /// Each bound field gets its own object here, so none starts out null. The setters are
        /// private and only this constructor assigns them, so other code changes values inside
        /// these objects rather than replacing them.
        /// </summary>
        public DriverEntity()
        {
            Id = new TRowId();
            Name = new TString();
            Passport = new TString();
            PassportDrive = new TString();
            Status = new TInt();
            CreatorId = new TRowId();
            Created = new TDateTime();
            ChangerId = new TRowId();
            Changed = new TDateTime();
        }
    }
}
