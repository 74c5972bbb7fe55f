/*
 * Holds the filter criteria for a report as bindable fields: a date and time range, a
 * date-grouping flag, Type, Kind and Status codes, and ids for freight, AutoId, client, loading
 * and unloading, loader, user and road company, with name or number text beside some of them. The
 * constructor creates every value so none starts out null, and the private setters leave only this
 * class able to replace them.
 */
using System.Runtime.CompilerServices;
using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    public class ReportTerms : TermsBase
    {
        /// <summary>
        /// DateFrom and DateInto, like TimeFrom and TimeInto, hold the two range ends separately;
        /// nothing here checks that the start comes before the end.
        /// </summary>
        [BindableField]
        public TDate DateFrom { get; private set; }
        [BindableField]
        public TDate DateInto { get; private set; }
        [BindableField]
        public TTime TimeFrom { get; private set; }
        [BindableField]
        public TTime TimeInto { get; private set; }
        [BindableField]
        public TFlag GroupDates { get; private set; }
        [BindableField]
        public TInt Type { get; private set; }
        [BindableField]
        public TInt Kind { get; private set; }
        [BindableField]
        public TInt Status { get; private set; }
        /// <summary>
        /// FreightId and FreightName are separate values; nothing in this class keeps an id and its
        /// name text in step, and the same holds for AutoId and ClientId.
        /// </summary>
        [BindableField]
        public TInt FreightId { get; private set; }
        [BindableField]
        public TString FreightName { get; private set; }
        [BindableField]
        public TInt AutoId { get; private set; }
        [BindableField]
        public TString AutoNumber { get; private set; }
        [BindableField]
        public TInt ClientId { get; private set; }
        [BindableField]
        public TString ClientName { get; private set; }
        [BindableField]
        public TString PowerAgreementNumber { get; private set; }
        [BindableField]
        public TInt LoadingId { get; private set; }
        [BindableField]
        public TInt LoaderId { get; private set; }
        [BindableField]
        public TInt UnLoadingId { get; private set; }
        [BindableField]
        public TInt UserId { get; private set; }
        [BindableField]
        public TInt RoadCompanyId { get; private set; }
        /// <summary>
        /// Each property gets its own new object, so two ReportTerms instances never share a field
        /// value.
        /// </summary>
        public ReportTerms()
        {
            DateFrom = new TDate();
            DateInto = new TDate();
            TimeFrom = new TTime();
            TimeInto = new TTime();
            GroupDates = new TFlag();
            Type = new TInt();
            Kind = new TInt();
            Status = new TInt();
            FreightId = new TInt();
            FreightName = new TString();
            AutoId = new TInt();
            AutoNumber = new TString();
            ClientId = new TInt();
            ClientName = new TString();
            PowerAgreementNumber = new TString();
            LoadingId = new TInt();
            LoaderId = new TInt();
            UnLoadingId = new TInt();
            UserId = new TInt();
            RoadCompanyId = new TInt();
        }
    }
}
