/*
 * Maps entity field names to table field names in a Hashtable exposed as IDictionary, and rejects
 * a second binding for the same entity field.
 */
using System;
using System.Collections;

namespace Welvovel.Core.Data
{
    [Serializable]
    public class FieldsBindingTable
    {
        protected Hashtable bindingTable;

        public IDictionary BindingTable
        {
            get
            {
                return bindingTable;
            }
        }

        public FieldsBindingTable()
        {
            bindingTable = new Hashtable();
        }

        public FieldsBindingTable(params FieldBindObject[] array) : this()
        {
            // A null array leaves the table empty.
            if (array == null) return;
            foreach (FieldBindObject item in array)
            {
                Add(item);
            }
        }

        public void Add(FieldBindObject obj)
        {
            Add(obj.EssenceField, obj.TableField);
        }

        public void Add(string essenceField, string tableField)
        {
            // A key counts as taken only when its value is non-null, so a binding added with a
            // null tableField can be replaced later. Hashtable keys are case-sensitive, so "Id"
            // and "ID" are separate bindings.
            if (bindingTable[essenceField] == null)
            {
                bindingTable[essenceField] = tableField;
            }
            else
            {
                throw new Exception("Duplicate binding fields");
            }
        }
    }
}
