/*
 * Event data for EntityFieldChanged, holding the changed field and its name; the name is null when
 * the field's reverse lookup finds no matching property.
 */
using System;
using Welvovel.Core.Interfaces;

namespace Welvovel.Core.Data
{
    public class EntityFieldChangedEventArgs: EventArgs
    {
        protected string name;
        public string Name { get { return name; } }
        protected TBaseParameter field;
        public TBaseParameter Field { get { return field; } }

        public EntityFieldChangedEventArgs(TBaseParameter field, string name)
        {
            this.field = field;
            this.name = name;
        }
    }
}
