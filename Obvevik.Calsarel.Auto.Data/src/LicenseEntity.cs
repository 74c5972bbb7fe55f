/*
 * Holds license details as typed field objects on an Entity subclass: type, end date, computer and
 * user limits, server identifiers, program name and a license string. The constructor gives each
 * property its own new instance, and every setter is private.
 */
using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    public class LicenseEntity : Entity
    {
        [BindableField]
        public TString LicType { get; private set; }

        [BindableField]
        public TDate LicEndDate { get; private set; }

        [BindableField]
        public TInt LicMaxComputers { get; private set; }

        [BindableField]
        public TInt LicMaxUsers { get; private set; }

        [BindableField]
        public TString LicServerUID { get; private set; }

        [BindableField]
        public TString LicServerName { get; private set; }

        [BindableField]
        public TString LicProgName { get; private set; }

        /// <summary>
        /// Unlike the other seven properties, LicStr has no BindableField attribute.
        /// </summary>
        public TString LicStr { get; private set; }

        public LicenseEntity()
        {
            LicType = new TString();
            LicEndDate = new TDate();
            LicMaxComputers = new TInt();
            LicMaxUsers = new TInt();
            LicServerUID = new TString();
            LicServerName = new TString();
            LicProgName = new TString();
            LicStr = new TString();
        }
    }
}
