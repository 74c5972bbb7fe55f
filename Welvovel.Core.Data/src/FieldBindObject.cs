/*
 * Pairs an entity field name with a table field name; FieldsBindingTable stores each pair as a
 * single mapping.
 */
using System;

namespace Welvovel.Core.Data
{
    [Serializable]
    public struct FieldBindObject
    {
        public string EssenceField;
        public string TableField;

        public FieldBindObject(string essenceField, string tableField)
        {
            EssenceField = essenceField;
            TableField = tableField;
        }
    }
}
