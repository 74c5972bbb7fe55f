/*
 * Declares a TermsBase subclass holding ten BindableField-marked properties of the TDate, TInt,
 * TRowId and TString types, each given a fresh object by the constructor.
 */
using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
	public class BaseDatasetTerms : TermsBase
	{
		[BindableField]
        public TDate DayDate { get; private set; }

        [BindableField]
        public TInt TypeId { get; private set; }

        [BindableField]
        public TInt KindId { get; private set; }

        [BindableField]
        public TInt Status { get; private set; }

        [BindableField]
        public TRowId SenderId { get; private set; }

        [BindableField]
        public TRowId ReceiverId { get; private set; }

        [BindableField]
        public TString AutoNumber { get; private set; }

        [BindableField]
        public TString DriverName { get; private set; }
        
        [BindableField]
        public TString TTN { get; private set; }

        [BindableField]
        public TRowId FreightId { get; private set; }
		
		/// <summary>
		/// The setters are private, so these assignments are the only place this class sets the
		/// properties, and none of them is null once an instance has been constructed.
		/// </summary>
		public BaseDatasetTerms ()
		{
			DayDate = new TDate ();
			TypeId = new TInt ();
			KindId = new TInt ();
			Status = new TInt ();
			SenderId = new TRowId ();
			ReceiverId = new TRowId ();
			AutoNumber = new TString ();
			DriverName = new TString ();
			TTN = new TString ();
			FreightId = new TRowId ();
		}
	}
}
