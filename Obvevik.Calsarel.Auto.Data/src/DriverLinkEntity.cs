using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>Связь автомобиля и водителя</summary>
    public class DriverLinkEntity : Entity
    {
        [BindableField] public TRowId Id { get; private set; }
        [BindableField] public TInt   AutoId { get; private set; }
        [BindableField] public TRowId DriverId { get; private set; }
        [BindableField] public TInt   Status { get; private set; }

        /// <summary>
        /// Each field is created here, and only here, since the setters are private. Callers fill
        /// in these same objects.
        /// </summary>
        public DriverLinkEntity()
        {
            Id = new TRowId();
            AutoId = new TInt();
            DriverId = new TRowId();
            Status = new TInt();
        }
    }
}
