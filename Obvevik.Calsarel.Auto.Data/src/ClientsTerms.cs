/*
 * Extends the base terms with an integer Status and a Flag, both bindable and created in the
 * constructor.
 */
using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    public class ClientsTerms : TermsBase
    {
        [BindableField]
        public TInt Status { get; private set; }
        [BindableField]
        public TFlag Flag { get; private set; }
        public ClientsTerms()
            : base()
        {
            Status = new TInt();
            Flag = new TFlag();
        }
    }
}
