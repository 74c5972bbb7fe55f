using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>Доверенность</summary>
    public class PowerAgreementEntity : Entity
    {
        [BindableField] public TRowId    Id { get; private set; }
        [BindableField] public TString   Number { get; private set; }
        /// <summary>
        /// The start and end dates are TDate, while the Created and Changed stamps are TDateTime.
        /// </summary>
        [BindableField] public TDate     DateFrom { get; private set; }
        [BindableField] public TDate     DateInto { get; private set; }
        [BindableField] public TString   Info { get; private set; }
        [BindableField] public TInt      Status { get; private set; }
        [BindableField] public TRowId    CreatorId { get; private set; }
        [BindableField] public TDateTime Created { get; private set; }
        [BindableField] public TRowId    ChangerId { get; private set; }
        [BindableField] public TDateTime Changed { get; private set; }

        /// <summary>
        /// Every field object is created here, so no bindable property is ever null. The setters
        /// are private, so code outside the class cannot replace these instances.
        /// </summary>
        public PowerAgreementEntity()
        {
            Id = new TRowId();
            Number = new TString();
            DateFrom = new TDate();
            DateInto = new TDate();
            Info = new TString();
            Status = new TInt();
            CreatorId = new TRowId();
            Created = new TDateTime();
            ChangerId = new TRowId();
            Changed = new TDateTime();
        }
    }
}
