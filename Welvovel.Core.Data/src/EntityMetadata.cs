/*
 * Holds an entity's property descriptors and lazily builds three views of them: a
 * PropertyDescriptorCollection, a case-insensitive lookup by name, and an array of names. Each
 * view is built at most once, under a lock on SyncObj, by a protected virtual factory that
 * subclasses can override. A factory returning null raises InvalidOperationException and leaves
 * the cached field null, so the next access calls the factory again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Welvovel.Core.Data
{
    public class EntityMetadata
    {
        private EntityPropertyDescriptor[] _propDescArray;
        private PropertyDescriptorCollection _propDescCollection;
        private Dictionary<string, EntityPropertyDescriptor> _propDescByFieldName;
        private string[] _fieldNames;

        /// <summary>
        /// One lock object guards the lazy creation of all three views; it is protected so
        /// overriding factories or subclasses can share it.
        /// </summary>
        protected object SyncObj { get; private set; }

        public EntityMetadata(EntityPropertyDescriptor[] propDescArray)
        {
            if (propDescArray == null)
                throw new ArgumentNullException("propDescArray");

            // The array is stored by reference, and PropDescArray returns that same reference;
            // views built later read its contents at that time.
            _propDescArray = propDescArray;

            SyncObj = new object();
        }

        public EntityPropertyDescriptor[] PropDescArray
        {
            get { return _propDescArray; }
        }

        public PropertyDescriptorCollection PropDescCollection
        {
            get
            {
                lock (SyncObj)
                {
                    if (_propDescCollection == null)
                    {
                        _propDescCollection = CreatePropDescCollection();

                        if (_propDescCollection == null)
                            throw new InvalidOperationException("CreatePropDescCollection returns null.");
                    }

                    return _propDescCollection;
                }
            }
        }

        public EntityPropertyDescriptor GetPropDescByFieldName(string fieldName)
        {
            lock (SyncObj)
            {
                // The lock covers only building the dictionary; the lookup below runs after the
                // lock is released.
                if (_propDescByFieldName == null)
                {
                    _propDescByFieldName = CreatePropDescByFieldName();

                    if (_propDescByFieldName == null)
                        throw new InvalidOperationException("CreatePropDescByFieldName returns null.");
                }
            }

            EntityPropertyDescriptor result = null;
            // Matching ignores case, so "name" finds a descriptor named "Name"; an unknown name
            // gives null, and a null fieldName makes TryGetValue throw ArgumentNullException.
            if (_propDescByFieldName.TryGetValue(fieldName, out result))
                return result;

            return null;
        }

        public string[] FieldNames
        {
            get 
            {
                lock (SyncObj)
                {
                    if (_fieldNames == null)
                    {
                        _fieldNames = CreateFieldNames();

                        if (_fieldNames == null)
                            throw new InvalidOperationException("CreateFieldNames returns null.");
                    }

                    return _fieldNames;
                }
            }
        }

        protected virtual PropertyDescriptorCollection CreatePropDescCollection()
        {
            return new PropertyDescriptorCollection(_propDescArray);
        }

        protected virtual Dictionary<string, EntityPropertyDescriptor> CreatePropDescByFieldName()
        {
            Dictionary<string, EntityPropertyDescriptor> result =
                new Dictionary<string, EntityPropertyDescriptor>(StringComparer.OrdinalIgnoreCase);

            foreach (EntityPropertyDescriptor item in _propDescArray)
            {
                // Add throws ArgumentException when two descriptors have names differing only in
                // case, so such duplicates surface on the first GetPropDescByFieldName call.
                result.Add(item.Name, item);
            }

            return result;
        }

        protected virtual string[] CreateFieldNames()
        {
            List<string> fields = new List<string>();

            foreach (EntityPropertyDescriptor item in _propDescArray)
            {
                // Names keep the order of the descriptor array.
                fields.Add(item.Name);
            }

            return fields.ToArray();
        }        
    }
}
