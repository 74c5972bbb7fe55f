using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Условия выборки цен на груз: дата, груз, клиент, состояние; все поля создаются пустыми.
    /// </summary>
    public class FreightPriceTerms : TermsBase
    {
        [BindableField] public TDate DayDate { get; private set; }
        [BindableField] public TRowId FreightId { get; private set; }
        [BindableField] public TRowId ClientId { get; private set; }
        [BindableField] public TInt Status { get; private set; }

        public FreightPriceTerms()
            : base()
        {
            DayDate = new TDate();
            FreightId = new TRowId();
            ClientId = new TRowId();
            Status = new TInt();
        }
    }
}
