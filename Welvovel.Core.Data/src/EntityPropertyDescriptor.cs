/*
 * Exposes one Entity property as a PropertyDescriptor for data binding. The entity property must
 * hold a TBaseParameter, and reads and writes go through that parameter's Value. Reflection info
 * for the Value and SqlValue properties of the parameter type is resolved in the constructor, and
 * again on demand if it is absent. GetValue turns a missing or null parameter into null in design
 * mode and into an empty string otherwise.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Welvovel.Core.Data
{
    [Serializable]
    public class EntityPropertyDescriptor : PropertyDescriptor
    {
        // Свойство для поля сущности
        protected PropertyInfo entityFieldProp;
        // Свойство для "вытаскивания" значений(присваивания) из поля сущности 
        protected PropertyInfo valueProp;
        // Свойство для "вытаскивания" Sql-значений(присваивания) из поля 
        protected PropertyInfo sqlValueProp;

        /// <summary>
        /// Records only the name for the base descriptor; the PropertyInfo fields stay unset.
        /// </summary>
        internal EntityPropertyDescriptor(string name) : base(name, null)
        {
        }

        /// <summary>
        /// Construction fails with the exception from GetPropInfo unless the property's type has
        /// both Value and SqlValue.
        /// </summary>
        public EntityPropertyDescriptor(PropertyInfo info) : base(info.Name, null)
        {
            entityFieldProp = info;

            //получить Value и SqlValue(свойства параметров)

            valueProp = GetPropInfo("Value", info);
            sqlValueProp = GetPropInfo("SqlValue", info);

        }

        public virtual PropertyInfo GetPropInfo(string propName, PropertyInfo propertyInfo)
        {
            // Сделано это сложным образом из-за бага Mono 2.10 c ExplicitProperty
            // см. http://github.com/mono/mono/issues/issue/662

            PropertyInfo[] props = propertyInfo.PropertyType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);
            PropertyInfo result = null;            
            // Only an exact, case-sensitive name match counts. A match declared on the property
            // type itself is taken at once and ends the loop. A match declared on its direct base
            // type is kept only as a fallback while the scan continues. A match declared further
            // up the hierarchy is ignored and leads to the exception below.
            foreach (var item in props)
            {                
                if (string.Equals(item.Name, propName, StringComparison.Ordinal))
                {
                    if (item.DeclaringType == item.ReflectedType)
                    {
                        result = item;
                        break;
                    }
                    else if (item.DeclaringType == item.ReflectedType.BaseType)
                    {
                        result = item;
                    }
                }
            }

            if (result == null) throw new Exception(string.Format("Property [{0}] no found in class [{1}]",
                propName, propertyInfo.ReflectedType));
            return result;
        }


        #region Overrides of PropertyDescriptor

        public override Type ComponentType
        {
            // Always reports Entity, whatever the actual subclass of the bound component is.
            get { return typeof(Entity); }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override Type PropertyType
        {
            get
            {
                // Resolved on first use when the constructor that sets only the name left this
                // field null.
                if (valueProp == null)
                {
                    valueProp = GetPropInfo("Value", entityFieldProp);
                }
                return valueProp.PropertyType;
            }
        }

        public Type SqlValuePropertyType
        {
            get
            {
                if (sqlValueProp == null)
                {
                    sqlValueProp = GetPropInfo("SqlValue", entityFieldProp);
                }
                return sqlValueProp.PropertyType;
            }
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override object GetValue(object component)
        {
            Entity e = component as Entity;
            // Components that are not an Entity read as null.
            if (e == null) return null;

            TBaseParameter param = GetField(e);

            // A parameter that is absent or holds null shows as null to designers and as an empty
            // string to bound controls at run time.
            if (!param.IsPresent || param.IsNull)
            {
                return e.DesignMode ? null : "";
            }
            else return param.Value;
        }

        public override void SetValue(object component, object value)
        {
            Entity e = component as Entity;
            // Components that are not an Entity are ignored without error.
            if (e == null) return;

            TBaseParameter param = GetField(e);
            // The value is handed to the parameter unchanged; no conversion happens here.
            param.Value = value;
        }

        public override void ResetValue(object component)
        {
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
        #endregion

        public TBaseParameter GetField(Entity entity)
        {
            object obj = entityFieldProp.GetValue(entity, null);

            // Both GetValue and SetValue let this exception propagate when the entity property is
            // null or is not a TBaseParameter.
            if (obj == null || !typeof(TBaseParameter).IsInstanceOfType(obj))
            {
                throw new InvalidCastException("Invalid bindable property type. Property '" + entityFieldProp.Name + "' in object '" + entityFieldProp.DeclaringType.Name + "' must be 'TBaseParameter' type.");
            }

            return (TBaseParameter)obj;
        }
    }
}
