/*
 * Holds one record as ten typed properties (row ids, a money amount, a date, an integer status and
 * paired id and date-time values), each marked BindableField. Setters are private, so after
 * construction values can be assigned only inside this class or by reflection.
 */
using System;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Serializers that honor this attribute can write the object out, provided its property types
    /// support serialization too.
    /// </summary>
    [Serializable]
    public class FreightPriceEntity: Welvovel.Core.Data.Entity
    {
    	[Welvovel.Core.Data.BindableField()] public Welvovel.Core.Data.TRowId Id { get; private set; }
    	[Welvovel.Core.Data.BindableField()] public Welvovel.Core.Data.TRowId FreightId { get; private set; }
    	[Welvovel.Core.Data.BindableField()] public Welvovel.Core.Data.TRowId ClientId { get; private set; }
    	[Welvovel.Core.Data.BindableField()] public Welvovel.Core.Data.TMoney Price { get; private set; }
    	[Welvovel.Core.Data.BindableField()] public Welvovel.Core.Data.TDate DayDate { get; private set; }
    	[Welvovel.Core.Data.BindableField()] public Welvovel.Core.Data.TInt Status { get; private set; }
    	[Welvovel.Core.Data.BindableField()] public Welvovel.Core.Data.TRowId CreatorId { get; private set; }
    	[Welvovel.Core.Data.BindableField()] public Welvovel.Core.Data.TDateTime Created { get; private set; }
    	[Welvovel.Core.Data.BindableField()] public Welvovel.Core.Data.TRowId ChangerId { get; private set; }
    	[Welvovel.Core.Data.BindableField()] public Welvovel.Core.Data.TDateTime Changed { get; private set; }
    	
    	/// <summary>
    	/// Each of the ten properties gets a new default instance here, so none is null on a fresh
    	/// entity; a property added without a matching line would start out null.
    	/// </summary>
    	public FreightPriceEntity()
        {
            Id = new Welvovel.Core.Data.TRowId();
            FreightId = new Welvovel.Core.Data.TRowId();
            ClientId = new Welvovel.Core.Data.TRowId();
            Price = new Welvovel.Core.Data.TMoney();
            DayDate = new Welvovel.Core.Data.TDate();
            Status = new Welvovel.Core.Data.TInt();
            CreatorId = new Welvovel.Core.Data.TRowId();
            Created = new Welvovel.Core.Data.TDateTime();
            ChangerId = new Welvovel.Core.Data.TRowId();
            Changed = new Welvovel.Core.Data.TDateTime();
        }

    }
}
