/*
 * Holds one client record as a serializable entity whose sixteen properties are wrapper-typed
 * values marked with BindableField. The setters are private, so outside code can read each wrapper
 * but cannot replace it. The constructor gives every property its own new, empty instance, so none
 * of them is null after construction.
 */
using System;
using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Marked serializable so .NET runtime serialization can process the entity; each wrapper type
    /// it holds must also be serializable for that to succeed.
    /// </summary>
    [Serializable]
    public class ClientsEntity : Entity
    {
        #region Supplier

        [BindableField] public TRowId Id { get; private set; }

        [BindableField] public TString Code { get; private set; }

        [BindableField] public TString ShortName { get; private set; }

        [BindableField] public TString FullName { get; private set; }

        [BindableField] public TFlag Flag { get; private set; }

        [BindableField] public TInt Status { get; private set; }

        [BindableField] public TInt Ordering { get; private set; }

        [BindableField] public TRowId CreatorId { get; private set; }

        [BindableField] public TDateTime Created { get; private set; }

        [BindableField] public TRowId ChangerId { get; private set; }

        [BindableField] public TDateTime Changed { get; private set; }

        [BindableField] public TString Address { get; private set; }

        [BindableField] public TString StateCode { get; private set; }

        [BindableField] public TString StateCodeExt { get; private set; }

        [BindableField] public TString PhoneNumber { get; private set; }

        [BindableField] public TString BankInfo { get; private set; }
        #endregion

        /// <summary>
        /// Runs the Entity base constructor first, then creates each property's wrapper exactly
        /// once. A property added to the class but left out here stays null.
        /// </summary>
        public ClientsEntity()
            : base()
        {
            this.Id = new TRowId();
            this.Code = new TString();
            this.ShortName = new TString();
            this.FullName = new TString();
            this.Flag = new TFlag();
            this.Status = new TInt();
            this.Ordering = new TInt();
            this.CreatorId = new TRowId();
            this.Created = new TDateTime();
            this.ChangerId = new TRowId();
            this.Changed = new TDateTime();
            this.Address = new TString();
            this.StateCode = new TString();
            this.StateCodeExt = new TString();
            this.PhoneNumber = new TString();
            this.BankInfo = new TString();
        }
    }
}
