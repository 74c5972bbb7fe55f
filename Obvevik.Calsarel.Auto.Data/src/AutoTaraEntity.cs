/*
 * Describes a record of eight BindableField-marked wrapper properties (ids, the Tara amount,
 * Status and creator/changer audit fields); each has a private setter and gets its starting value
 * in the constructor.
 */
using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    public class AutoTaraEntity : Entity
    {
        [BindableField]
        public TRowId Id { get; private set; }

        [BindableField]
        public TRowId AutoId { get; private set; }

        [BindableField]
        public TMoney Tara { get; private set; }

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
        /// Every property gets a fresh wrapper, so none is null after construction; Tara starts at
        /// 0.0m and Status at 1, while ids and timestamps use their types' parameterless
        /// constructors.
        /// </summary>
        public AutoTaraEntity()
        {
            Id = new TRowId();
            AutoId = new TRowId();
            Tara = new TMoney(0.0m);
            Status = new TInt(1);
            CreatorId = new TRowId();
            Created = new TDateTime();
            ChangerId = new TRowId();
            Changed = new TDateTime();
        }
    }
}
