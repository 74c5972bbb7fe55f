/*
 * Holds field names, sorted at construction, that can be indexed and enumerated; empty names or
 * names equal ignoring case raise DublicateFieldException.
 */
using System;
using System.Collections;

namespace Welvovel.Core.Data
{
    [Serializable]
    public class FieldGroupBase : IEnumerable
    {
        protected string[] fields;

        public FieldGroupBase(params string[] fieldNames)
        {			
            // Sorts the caller's array in place and then stores that same array.
            Array.Sort(fieldNames);

			String buf = "";
			foreach (String item in fieldNames)
			{
				String tmp = item.ToUpper();
				// Each upper-cased name is compared with the previous one, so "Id" followed by
				// "ID" throws; because buf starts empty, an empty name is rejected too.
				if (buf == tmp ||
					tmp.Length == 0)
				{
					throw new DublicateFieldException("Duplicate field names '" + item + "'");
				}
				buf = tmp;
			}			
            fields = fieldNames;
        }

        public int Length
        {
            get
            {
                return fields.Length;
            }
        }

        public string this[int index]
        {
            get
            {
                return fields[index];
            }
        }

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return fields.GetEnumerator();
        }

        #endregion
    }
}
