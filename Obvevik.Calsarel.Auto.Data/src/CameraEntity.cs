/*
 * Defines a camera record as an Entity with six properties marked BindableField. The setters are
 * private, so each property keeps the field object the constructor assigns.
 */
using Welvovel.Core.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    public class CameraEntity : Entity
    {
        [BindableField]
        public TRowId Id { get; private set; }
        [BindableField]
        public TName UID { get; private set; }
        [BindableField]
        public TInfo Name { get; private set; }
        [BindableField]
        public TString ScreenShotUri { get; private set; }
        [BindableField]
        public TInt Status { get; private set; }
        [BindableField]
        public TInfo Description { get; private set; }

        /// <summary>
        /// Gives every property its own new field object, so none of them is null once construction
        /// finishes.
        /// </summary>
        public CameraEntity()
        {
            this.Id = new TRowId();
            this.UID = new TName();
            this.Name = new TInfo();
            this.ScreenShotUri = new TInfo();
            this.Status = new TInt();
            this.Description = new TInfo();
        }
    }
}
