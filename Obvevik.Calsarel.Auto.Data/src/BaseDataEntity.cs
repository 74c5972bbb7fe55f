/*
 * Holds one record of forty-two typed values for the data layer, as an Entity subclass in which
 * each value is a bindable property. Every property has a private setter, so only this class can
 * replace the wrapper objects. The constructor gives each property its own new, empty wrapper, so
 * a new record has no null members and no two properties share an instance.
 */
using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    public class BaseDataEntity : Entity
    {
        /// <summary>
        /// Each property in this class has the same attribute, wrapper type and private setter; a
        /// new field should follow this pattern and also be created in the constructor.
        /// </summary>
        [BindableField]
        public TRowId Id { get; private set; }
        [BindableField]
        public TInt TypeId { get; private set; }
        [BindableField]
        public TInt KindId { get; private set; }
        [BindableField]
        public TDate DayDate { get; private set; }
        [BindableField]
        public TString TTN { get; private set; }
        [BindableField]
        public TRowId AutoId { get; private set; }
        [BindableField]
        public TRowId DriverId { get; private set; }
        [BindableField]
        public TString ContainerValue { get; private set; }
        [BindableField]
        public TRowId FreightId { get; private set; }
        [BindableField]
        public TInt FreightTemperature { get; private set; }
        [BindableField]
        public TMoney FreightPriceAmount { get; private set; }
        [BindableField]
        public TRowId SenderId { get; private set; }
        [BindableField]
        public TRowId ReceiverId { get; private set; }
        [BindableField]
        public TRowId CustomerId { get; private set; }
        /// <summary>
        /// The Brutto, Tara and Netto values and their _Doc counterparts are six independent
        /// fields; nothing in this class computes Netto from the other two or keeps either set in
        /// line with the other.
        /// </summary>
        [BindableField]
        public TMoney Brutto { get; private set; }
        [BindableField]
        public TMoney Tara { get; private set; }
        [BindableField]
        public TMoney Netto { get; private set; }
        [BindableField]
        public TMoney Brutto_Doc { get; private set; }
        [BindableField]
        public TMoney Tara_Doc { get; private set; }
        [BindableField]
        public TMoney Netto_Doc { get; private set; }
        [BindableField]
        public TInt Status { get; private set; }
        [BindableField]
        public TRowId CreatorId { get; private set; }
        [BindableField]
        public TDateTime Created { get; private set; }
        [BindableField]
        public TRowId ChangerId { get; private set; }
        [BindableField]
        public TDateTime Changed { get; private set; }
        /// <summary>
        /// These two timestamps are separate from Created and Changed; this class sets them only to
        /// fresh empty instances and never ties them to the amounts they are named after.
        /// </summary>
        [BindableField]
        public TDateTime BruttoCreated { get; private set; }
        [BindableField]
        public TDateTime TaraCreated { get; private set; }
        [BindableField]
        public TInt Tank { get; private set; }
        [BindableField]
        public TInt Count { get; private set; }
        /// <summary>
        /// Temperature is a TMoney, while FreightTemperature above is a TInt; they are distinct
        /// fields, and this class converts neither into the other.
        /// </summary>
        [BindableField]
        public TMoney Temperature { get; private set; }
        [BindableField]
        public TMoney Pressure { get; private set; }
        [BindableField]
        public TMoney Density { get; private set; }
        [BindableField]
        public TMoney CntrOutgouing { get; private set; }
        [BindableField]
        public TMoney CntrIncoming { get; private set; }
        [BindableField]
        public TRowId LoadingId { get; private set; }
        [BindableField]
        public TRowId LoaderId { get; private set; }
        [BindableField]
        public TRowId UnloadingId { get; private set; }
        [BindableField]
        public TString Forward { get; private set; }
        [BindableField]
        public TRowId RoadCompanyId { get; private set; }
        [BindableField]
        public TRowId PowerAgreementId { get; private set; }
        [BindableField]
        public TString AutoNumber { get; private set; }
        [BindableField]
        public TString MachineName { get; private set; }

        /// <summary>
        /// Assigns a fresh instance to every declared property, so later code can read or fill any
        /// field of a new record without a null check.
        /// </summary>
        public BaseDataEntity()
        {
            Id = new TRowId();
            TypeId = new TInt();
			KindId = new TInt();
            DayDate = new TDate();
            TTN = new TString();
            AutoId = new TRowId();
            DriverId = new TRowId();
            ContainerValue = new TString();
			FreightId = new TRowId();
			FreightTemperature = new TInt();
			FreightPriceAmount = new TMoney();
			// The assignment order here differs slightly from the declaration order; each line is
			// independent, so the order has no effect.
			CustomerId = new TRowId();
            SenderId = new TRowId();
			ReceiverId = new TRowId();
			Brutto = new TMoney();
			Tara = new TMoney();
			Netto = new TMoney();
			Brutto_Doc = new TMoney();
			Tara_Doc = new TMoney();
			Netto_Doc = new TMoney();
			Status = new TInt();
			CreatorId = new TRowId();
			Created = new TDateTime();
			ChangerId = new TRowId();
			Changed = new TDateTime();
            BruttoCreated = new TDateTime();
            TaraCreated = new TDateTime();
            Tank = new TInt();
            Count = new TInt();
            Temperature = new TMoney();
            Pressure = new TMoney();
            Density = new TMoney();
            CntrOutgouing = new TMoney();
            CntrIncoming = new TMoney();
            LoadingId = new TRowId();
            LoaderId = new TRowId();
            UnloadingId = new TRowId();
            Forward = new TString();
            RoadCompanyId = new TRowId();
            PowerAgreementId = new TRowId();
            AutoNumber = new TString();
            // This is the last assignment; a property added to the class but left out of this list
            // would stay null after construction.
            MachineName = new TString();
        }
    }
}
