/*
 * Base class for data entities whose bindable properties act as named fields that can be loaded
 * from DataRows or other entities, exported to DataTables, cloned, compared and serialized. Field
 * metadata is built once from reflection, cached, and used to build a case-insensitive
 * name-to-field dictionary that most operations walk. For data binding the entity presents itself
 * as a read-only one-item list, and field changes become EntityFieldChanged and ListChanged
 * events. SuspendBinding and ResumeBinding calls must be paired; while suspended, changes are
 * buffered and reported when the outermost ResumeBinding runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;
using System.Reflection;
using System.ComponentModel;

using Welvovel.Core.Interfaces;
using System.Data.SqlTypes;

namespace Welvovel.Core.Data
{
    public class Entity: MarshalByValueComponent, ISerializable, IBindingList, IList, ITypedList, INamedFieldsContainer
    {
        #region -- fields --
        /// <summary>
        /// Per-instance cached copy of the field names, filled on the first read of Fields.
        /// </summary>
        protected string[] fields = null;
        /// <summary>
        /// Nesting depth of SuspendBinding calls; binding counts as suspended while this is above
        /// zero.
        /// </summary>
        protected int suspendCounter = 0;
        /// <summary>
        /// Key groups registered by AddKey, each a string[] of field names; it stays null until the
        /// first key is added.
        /// </summary>
        protected ArrayList keys = null;
        /// <summary>
        /// Fields changed while binding is suspended, in order and with repeats; it is null while
        /// binding is not suspended.
        /// </summary>
        protected ArrayList changedFieldsAtSuspend = null;
        #endregion

        #region -- misc methods --
        private EntityMetadata metadata = null;
        protected EntityMetadata Metadata
        {
            get
            {
                // Metadata is requested from EntityMetadataCache for the runtime type, with
                // CreateMetadata passed as the builder, and then kept on the instance so later
                // reads skip the lookup.
                if (metadata == null)
                {
                    metadata = EntityMetadataCache.GetEntityMetadata(this.GetType(), CreateMetadata);
                }
                return metadata;
            }
        }

        private Dictionary<string, TBaseParameter> fieldsByNameDict = null;
        protected Dictionary<string, TBaseParameter> FieldsByNameDict
        {
            get
            {
                if (fieldsByNameDict == null)
                {
                    // Names are matched case-insensitively, so two bindable properties whose names
                    // differ only by case make Add throw on the first access.
                    var dict = new Dictionary<string, TBaseParameter>(StringComparer.OrdinalIgnoreCase);
                    foreach (var pr in Metadata.PropDescArray)
                        dict.Add(pr.Name, pr.GetField(this));
                    fieldsByNameDict = dict;
                }
                return fieldsByNameDict;
            }
        }

        protected virtual EntityMetadata CreateMetadata()
        {
            List<EntityPropertyDescriptor> res = new List<EntityPropertyDescriptor>();
            // TypeDescriptor keeps only the properties that carry BindableFieldAttribute, so other
            // properties are never treated as fields.
            var props = TypeDescriptor.GetProperties(this, new Attribute[] { new BindableFieldAttribute() });
            var thisType = this.GetType();
            foreach (PropertyDescriptor pDesc in props)
                res.Add(new EntityPropertyDescriptor(thisType.GetProperty(pDesc.Name)));

            var propDescArr =  res.ToArray();
            // Sorting with EntityFieldsNamesComparer fixes the order used by the field names, the
            // table columns and every loop over PropDescArray.
            Array.Sort(propDescArr, new EntityFieldsNamesComparer());
            return new EntityMetadata(propDescArr);
        }

        protected virtual PropertyDescriptorCollection EPDCollection { get { return Metadata.PropDescCollection; } }

        //Возвращает массив с именами полей объекта
        protected string[] GetFieldsNames()
        {
            // The array is cloned so the instance's Fields array is separate from the metadata
            // array.
            return (string[])Metadata.FieldNames.Clone();
        }

        protected virtual void FieldChanged(TBaseParameter field)
        {
            // When binding is active, the field's name is found by reverse lookup and both events
            // are raised right away; while suspended, the field is only queued and reported later
            // by ResumeBinding.
            if (!IsBindingSuspend)
            {
                EntityFieldChangedEventArgs e = new EntityFieldChangedEventArgs(field, this[field]);
                OnEntityFieldChanged(e);
                OnListChanged();
            }
            else
            {
                if (changedFieldsAtSuspend != null)
                    changedFieldsAtSuspend.Add(field);
            }
        }

        protected virtual void OnListChanged()
        {
            // Index 0 is used because the entity exposes itself as a list with exactly one item.
            if (ListChanged != null)
                ListChanged(this, new ListChangedEventArgs(ListChangedType.ItemChanged, 0));
        }

        public bool IsBindingSuspend { get { return suspendCounter > 0; } }
        #endregion

        #region -- events --
        public event EntityFieldChangedEventHandler EntityFieldChanged;
        #endregion

        #region -- constructors --
        public Entity()
        {
            SetupKeys();
        }

        protected Entity(SerializationInfo info, StreamingContext context)
        {
            // Keys are registered before the field values are restored, the same order the public
            // constructor uses.
            SetupKeys();
            Deserialize(info, context);
        }
        #endregion

        #region -- ISerializable --
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Each TBaseParameter-typed field is stored under its own field name, so Deserialize
            // must find the same field names to restore the values.
            MemberInfo[] members = GetSerializableMembers(context);
            object[] data = FormatterServices.GetObjectData(this, members);

            for (int i = 0; i < members.Length; i++)
            {
                MemberInfo member = members[i];
                info.AddValue(member.Name, data[i], GetMemberType(member));
            }
        }

        protected virtual void Deserialize(SerializationInfo info, StreamingContext context)
        {
            MemberInfo[] members = GetSerializableMembers(context);
            object[] data = new object[members.Length];

            for (int i = 0; i < members.Length; i++)
            {
                MemberInfo member = members[i];
                data[i] = info.GetValue(member.Name, GetMemberType(member));
            }

            FormatterServices.PopulateObjectMembers(this, members, data);
        }

        protected MemberInfo[] GetSerializableMembers(StreamingContext context)
        {
            // Reflection with these flags returns private fields declared only on the runtime
            // type, so private fields declared in a base class are not included.
            MemberInfo[] fi = this.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

            List<MemberInfo> ret = new List<MemberInfo>();

            foreach (MemberInfo member in fi)
            {
                object[] fieldAttr = member.GetCustomAttributes(typeof(NonSerializedAttribute), true);
                if (fieldAttr == null || fieldAttr.Length == 0)
                {
                    Type memberType = GetMemberType(member);
                    // IsSubclassOf is false for a field declared exactly as TBaseParameter, so
                    // only fields of derived parameter types are serialized.
                    if (memberType.IsSubclassOf(typeof(TBaseParameter)))
                        ret.Add(member);
                }
            }

            return ret.ToArray();
        }


        protected Type GetMemberType(MemberInfo member)
        {
            // GetSerializableMembers returns fields only; the other cases cover members supplied
            // by overrides, and any other member kind throws.
            switch (member.MemberType)
            {
                case MemberTypes.Event: return ((EventInfo)member).EventHandlerType;
                case MemberTypes.Field: return ((FieldInfo)member).FieldType;
                case MemberTypes.Property: return ((PropertyInfo)member).PropertyType;
                default: throw new SerializationException("Invalid serialization member type.");
            }
        }
        #endregion

        #region -- public methods --
        public string[] Fields
        {
            get
            {
                if (fields == null)
                    fields = GetFieldsNames();
                return fields;
            }
        }


        public virtual void Reset()
        {
            // SetNotPresent is called on every field, so afterwards none of them counts as present
            // and ToDataTable writes none of them.
            foreach (var item in FieldsByNameDict)
                item.Value.SetNotPresent();
        }

        //Заполняет свойства готового объекта полученными данными из строки таблицы
        public virtual void Load(DataRow row)
        {
            try
            {
                // Binding is suspended during the load so the field changes are reported once, at
                // the final ResumeBinding; the finally block resumes even when the load throws.
                SuspendBinding();

                foreach (var item in FieldsByNameDict)
                {
                    try
                    {
                        TBaseParameter tmpField = item.Value;
                        // The field is marked not present first, so if reading the column fails
                        // the field is left not present and not holding a stale value.
                        tmpField.SetNotPresent();
                        // A column missing from the row makes the indexer throw, and the catch
                        // below wraps that error with the field name.
                        object value = row[item.Key];
                        if (value is DBNull)
                            tmpField.SetNull();
                        else
                            tmpField.SqlValue = value;
                    }
                    catch (System.Exception ex)
                    {
                        throw new Exception("Ошибка при заполнении сущности из таблицы. Не удалось записать значение в поле сущности '" + item.Key + "'", ex);
                    }
                }
            }
            finally
            {
                ResumeBinding();
            }
        }

        public virtual void Load(DataRow row, FieldsBindingTable bindingTable)
        {
            try
            {
                SuspendBinding();

                // Each entry maps an entity field name (key) to a column name (value); only the
                // mapped fields are changed and the others keep their values.
                foreach (DictionaryEntry item in bindingTable.BindingTable)
                {
                    try
                    {
                        // An unknown field name makes GetProperty throw; that error is wrapped
                        // together with the field name and the column name.
                        TBaseParameter tmpField = GetProperty((string)item.Key, true);
                        tmpField.SetNotPresent();
                        object value = row[(string)item.Value];
                        if (value is DBNull)
                            tmpField.SetNull();
                        else
                            tmpField.SqlValue = value;
                    }
                    catch (System.Exception ex)
                    {
                        throw new Exception("Ошибка при заполнении сущности из таблицы. Не удалось записать значение в поле сущности '" + item.Key + "' из поля '" + item.Value + "' таблицы.", ex);
                    }
                }
            }
            finally
            {
                ResumeBinding();
            }
        }

        public virtual void Load(DataTable dataTable, int rowIndex)
        {    Load(dataTable.Rows[rowIndex]);    }

        public virtual void Load(DataTable dataTable, int rowIndex, FieldsBindingTable bindingTable)
        {    Load(dataTable.Rows[rowIndex], bindingTable);    }

        public virtual void Load(Entity entity, bool checkType)
        {
            if (entity == null)
            	throw new ArgumentNullException("entity");
            // With checkType set, the types must match exactly, so even a derived entity is
            // rejected.
            if (checkType && this.GetType() != entity.GetType())
                throw new Exception("Ошибка загрузки сущности. Исходная и принимающая - отличаются!");

            try
            {
                SuspendBinding();
                CopyFieldsValues(entity);
            }
            finally
            {
                ResumeBinding();
            }
        }

        public virtual void Load(Entity entity)
        {
            Load(entity, true);
        }

        public virtual DataTable ToDataTable(string tableName)
        {
            // The table holds one column per bindable field, typed from SqlValuePropertyType, and
            // gets exactly one row.
            DataTable res = CreateTableSchema(tableName);

            DataRow row = res.NewRow();
            foreach (EntityPropertyDescriptor descriptor in Metadata.PropDescArray)
            {
                TBaseParameter tmpField = descriptor.GetField(this);
                // Fields that are not present are skipped, so their cells keep the new row's
                // defaults.
                if (tmpField.IsPresent)
                {
                    if (tmpField.IsNull)
                        row[descriptor.Name] = DBNull.Value;
                    else
                        row[descriptor.Name] = tmpField.SqlValue;
                }
            }
            res.Rows.Add(row);
            // AcceptChanges leaves the row in the Unchanged state, so the returned table reports
            // no pending changes.
            row.AcceptChanges();

            return res;
        }

        public virtual DataSet ToDataSet(string tableName)
        {
            DataSet res = new DataSet();
            res.Tables.Add(ToDataTable(tableName));
            return res;
        }

        public virtual Entity Clone()
        {
            return ExecuteClone();
        }

        public virtual TBaseParameter this[string propName] { get { return GetProperty(propName, true); } }

        protected virtual string this[TBaseParameter field]
        {
            get
            {
                // Reverse lookup by reference through the descriptors in sorted order; it returns
                // null when the field does not belong to this entity.
                if (field == null) return null;
                foreach (EntityPropertyDescriptor descriptor in Metadata.PropDescArray)
                {
                    if (object.ReferenceEquals(descriptor.GetField(this), field))
                        return descriptor.Name;
                }

                return null;
            }
        }
        #endregion

        #region -- protected and private methods --
        protected virtual TBaseParameter GetProperty(string propName, bool throwWhenNotFount)
        {
            TBaseParameter field;
            // The lookup ignores case, so "id" and "Id" find the same field.
            if (FieldsByNameDict.TryGetValue(propName, out field))
                return field;

            if (throwWhenNotFount)
                throw new Exception(string.Format("Хапрошенное свойство '{0}' не найдено.", propName));

            return null;
        }

        protected virtual Entity ExecuteClone()
        {
            // The runtime type must have a public parameterless constructor; that constructor runs
            // SetupKeys before the values are copied.
            Entity res = Activator.CreateInstance(this.GetType()) as Entity;
            res.CopyFieldsValues(this);
            return res;
        }

        private void CopyFieldsValues(Entity source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            // Every field of this entity is read from the source under the same name; if the
            // source lacks one, its indexer throws, which can happen when Load is called with
            // checkType set to false.
            foreach (var item in FieldsByNameDict)
            {
                TBaseParameter thisField = item.Value;
                TBaseParameter sourceField = source[item.Key];

                // The presence and null states are copied before any value, so a missing or null
                // source field is copied as such and its Value is not read.
                if (!sourceField.IsPresent) thisField.SetNotPresent();
                else if (sourceField.IsNull) thisField.SetNull();
                else thisField.Value = sourceField.Value;
            }

            // The extra copy hook runs only when the source is of this type or derives from it; a
            // source of a base type gets only the field copy.
            if (this.GetType().IsAssignableFrom(source.GetType()))
            {
                CopyNoBindableFieldsValues(source);
            }
        }

        protected virtual void CopyNoBindableFieldsValues(Entity source)
        {
        }

        //Создаёт схему таблицы, соответствующую сущности
        public virtual DataTable CreateTableSchema(string tableName)
        {
            DataTable res = new DataTable(tableName);

            foreach (EntityPropertyDescriptor descriptor in Metadata.PropDescArray)
            {
                res.Columns.Add(descriptor.Name, descriptor.SqlValuePropertyType);
            }

            return res;
        }

        //Создаёт схему набора данных, соответствующую сущности
        public virtual DataSet CreateDataSetSchema(string tableName)
        {
            DataTable dt = CreateTableSchema(tableName);
            DataSet res = new DataSet();
            res.Tables.Add(dt);
            return res;
        }

        public virtual void SuspendBinding()
        {
            // Each SuspendBinding increases the depth, and the buffer is created only at the
            // outermost level, so nested calls share one buffer.
            suspendCounter++;
            if (changedFieldsAtSuspend == null)
                changedFieldsAtSuspend = new ArrayList();
        }

        public virtual void ResumeBinding()
        {
            suspendCounter--;
            // Only the call that brings the depth to zero fires events, and an extra call is
            // clamped to zero. Example: Suspend, Suspend, Resume gives depth 1 and no events; the
            // next Resume gives depth 0, one ListChanged, then one EntityFieldChanged per queued
            // field.
            if (suspendCounter <= 0)
            {
                suspendCounter = 0;
                try
                {
                    OnListChanged();
                    ChangedFieldsAtSuspendFireChanged();
                }
                finally
                {
                    // The buffer is cleared in finally so a throwing handler cannot leave stale
                    // fields to be reported by a later resume.
                    changedFieldsAtSuspend = null;
                }
            }
        }

        protected virtual void ChangedFieldsAtSuspendFireChanged()
        {
            if (changedFieldsAtSuspend != null)
                foreach (TBaseParameter field in changedFieldsAtSuspend)
                {
                    EntityFieldChangedEventArgs e = new EntityFieldChangedEventArgs(field, this[field]);
                    OnEntityFieldChanged(e);
                }
        }
        #endregion

        #region -- object overrides --
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object value)
        {
            if (object.ReferenceEquals(this, value))
                return true;

            Entity entity = value as Entity;

            // Each field of this entity is compared with the argument's field of the same name
            // using TBaseParameter's != operator; a name the argument lacks throws inside the try
            // and makes the result false.
            if (entity != null)
                foreach (var item in FieldsByNameDict)
                {
                    try
                    {
                        var thisField = item.Value;
                        var entityField = entity[item.Key];
                        if (thisField != entityField)
                            return false;
                    }
                    catch
                    {
                        return false;
                    }
                }
            else
                return false;

            return true;
        }

        public static bool operator ==(Entity x, Entity y)
        {
            // The XOR is true when exactly one side is null, giving false; when both are null the
            // result is true; otherwise Equals compares the fields.
            if (((object)x == null) ^ ((object)y == null))
                return false;
            else if ((object)x == null)
                return true;
            else
                return x.Equals(y);
        }

        public static bool operator !=(Entity x, Entity y)
        {
            return !(x == y);
        }
        #endregion

        #region -- Implementation of IBindingList --
        void IBindingList.AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            throw new NotSupportedException();
        }

        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveSort()
        {
            throw new NotSupportedException();
        }

        object IBindingList.AddNew()
        {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        bool IBindingList.AllowNew
        {
            get { return false; }
        }

        PropertyDescriptor IBindingList.SortProperty
        {
            get { return null; }
        }

        bool IBindingList.SupportsSorting
        {
            get { return false; }
        }

        bool IBindingList.IsSorted
        {
            get { return false; }
        }

        bool IBindingList.AllowRemove
        {
            get { return false; }
        }

        bool IBindingList.SupportsSearching
        {
            get { return false; }
        }

        ListSortDirection IBindingList.SortDirection
        {
            get { return ListSortDirection.Ascending; }
        }

        public event ListChangedEventHandler ListChanged;

        bool IBindingList.SupportsChangeNotification
        {
            get { return true; }
        }

        bool IBindingList.AllowEdit
        {
            get { return true; }
        }
        #endregion

        #region -- IList members --
        void IList.RemoveAt(int index)
        {
            throw new NotSupportedException();
        }

        void IList.Insert(int index, object value)
        {
            throw new NotSupportedException();
        }

        void IList.Remove(object value)
        {
            throw new NotSupportedException();
        }

        bool IList.Contains(object value)
        {
            return object.ReferenceEquals(value, this);
        }

        void IList.Clear()
        {
            throw new NotSupportedException();
        }

        int IList.IndexOf(object value)
        {
            // The list's only item is the entity itself at index 0; any other value is not found.
            if (object.ReferenceEquals(value, this))
                return 0;
            return -1;
        }

        int IList.Add(object value)
        {
            throw new NotSupportedException();
        }

        bool IList.IsReadOnly
        {
            get { return true; }
        }

        object IList.this[int index]
        {
            get
            {
                if (index == 0)
                    return this;
                return null;
            }
            set { throw new NotSupportedException(); }
        }

        bool IList.IsFixedSize
        {
            get { return true; }
        }
        #endregion

        #region -- ICollection members --
        void ICollection.CopyTo(Array array, int index)
        {
            array.SetValue(this, index);
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        int ICollection.Count
        {
            get { return 1; }
        }

        object ICollection.SyncRoot
        {
            get { return null; }
        }
        #endregion

        #region -- IEnumerable members --
        IEnumerator IEnumerable.GetEnumerator()
        {
            return null;
        }
        #endregion

        #region -- ITypedList members --
        protected bool eventsAttached = false;

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            // FieldChanged is subscribed to every field's ValueChanged only the first time a
            // binder asks for properties; the flag stops the handlers from being added twice.
            if (!eventsAttached)
            {
                foreach (EntityPropertyDescriptor descriptor in Metadata.PropDescCollection)
                {
                    TBaseParameter tmpField = descriptor.GetField(this);
                    tmpField.ValueChanged += FieldChanged;
                }

                eventsAttached = true;
            }

            return Metadata.PropDescCollection;
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors)
        {
            return this.ToString();
        }
        #endregion

        #region -- virtual events handlers --

        protected virtual void OnEntityFieldChanged(EntityFieldChangedEventArgs e)
        {
            if (EntityFieldChanged != null)
                EntityFieldChanged(this, e);
        }

        #endregion

        #region - Key support -
        protected virtual void SetupKeys()
        {

        }

        public virtual void AddKey(params string[] keyFields)
        {
            // Keys can be added more than once; each call adds another group of field names.
            if (keys == null)
                keys = new ArrayList(3);
            keys.Add(keyFields);
        }

        public virtual bool EqualsOnKeys(Entity e)
        {
            if (e == null)
                throw new ArgumentNullException("e");
            // The runtime types must match exactly; an entity of a derived type causes an
            // InvalidCastException.
            if (e.GetType() != this.GetType())
                throw new InvalidCastException("Типы сравниваемых сущностей не совпадают");

            if (keys == null || keys.Count == 0)
                return this == e;

            var entUsedFields = new Dictionary<string, bool>();
            // It becomes true once any key group has all of its fields present in this entity.
            bool some = false;

            for (int i = 0; i < keys.Count; i++)
            {
                bool someLocal = true;
                string[] key = (string[])keys[i];
                for (int j = 0; j < key.Length; j++)
                {
                    string prop = key[j];
                    var thisVal = this[prop];

                    // A field not present here makes its group incomplete but does not fail the
                    // comparison; the argument's presence is not checked.
                    if (!thisVal.IsPresent)
                    {
                        someLocal = false;
                    }

                    else if (!entUsedFields.ContainsKey(prop))
                    {
                        var entVal = e[prop];

                        if (thisVal != entVal)
                            return false;

                        entUsedFields[prop] = true;
                    }
                }

                some |= someLocal;
            }

            // Example: keys {"Id"} and {"Code","Region"}; if Id is not present here but Code and
            // Region are present and equal, the first group fails, the second counts, and the
            // result is true. If no group has all its fields present, the result is false even
            // without a mismatch.
            return some;
        }

        #region INamedFieldsContainer implementation
        string[] INamedFieldsContainer.GetFieldNames() => Fields;

        TBaseParameter INamedFieldsContainer.GetFieldByName(string name) => GetProperty(name, true);

        TBaseParameter INamedFieldsContainer.TryGetFieldByName(string name) => GetProperty(name, false);

        INamedFieldsContainer INamedFieldsContainer.Clone() => ExecuteClone();
        #endregion
        #endregion
    }
}
