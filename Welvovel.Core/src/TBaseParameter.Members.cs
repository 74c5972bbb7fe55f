/*
 * Holds one typed value in three states: not present, present but null, or present with a value,
 * and converts it between client and SQL forms. Every setter goes through SetClientValue, which
 * converts with ToClientType, skips values equal to the current one, lets ValueBeforeChanging
 * cancel the change and then raises ValueChanged. Derived types supply the conversion, the
 * equality test and the DbType, Size, Scale and Precision metadata. SQL reads pass the client
 * value through ClientToSql; SQL writes turn null or DBNull into SetNull and send all other values
 * through SqlToClient.
 */
using System;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;

namespace Welvovel.Core
{
    /// <summary>
    /// Базовый класс всех параметров
    /// </summary>
    [Serializable()]
    [DefaultMember("Value")]
    public abstract partial class TBaseParameter : ISerializable, System.Data.SqlTypes.INullable, IFormattable
    {
        /// <summary>
        /// False means "no value at all", which differs from being present with a null value.
        /// </summary>
        protected bool isPresent;
        protected object value;

        /// <summary>Событие, возникающее перед изменением значения</summary>
        public ChangingValueHandler ValueBeforeChanging;
        /// <summary>Событие, возникающее сразу после изменения значения</summary>
        public ChangedValueHandler ValueChanged;

        public abstract int Size { get; }
        public abstract int Scale { get; }
        public abstract int Precision { get; }
        public abstract DbType DbType { get; }

        protected abstract bool IsValueEqual(object value);
        protected abstract object ToClientType(IFormatProvider formatProvider, object value);

        public TBaseParameter()
        {
            isPresent = false;
            value = null;
        }

        // Благодаря этой константсрукции сериализователь знает что с этим делать.
        protected TBaseParameter(SerializationInfo info, StreamingContext context)
        {
            // Only isPresent is read back here; value is not part of the serialized data written
            // by GetObjectData.
            isPresent = info.GetBoolean("isPresent");
        }
   
        // Сериализатор автоматом вызывает этот метод для интерфейса ISerializable
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
        }

        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("isPresent", isPresent);
        }

        /// <summary>
        /// Returns false when a handler sets Cancel, and callers then leave the state unchanged;
        /// with no handler attached the change always proceeds.
        /// </summary>
        protected bool FireValueChanging(object value, bool isPresent)
        {
            if (ValueBeforeChanging != null)
            {
                ChangingValueEventArgs e = new ChangingValueEventArgs(value, false, isPresent);
                ValueBeforeChanging(this, e);
                return !e.Cancel;
            }
            return true;
        }

        protected void FireValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this);
        }

        /// <summary>Значение указанного поля есть какое либо значение? Он может быть NULL!</summary>
        public virtual bool IsPresent
        {
            get { return isPresent; }
        }

        /// <summary>Установить значение поля как "нет значения".</summary>
        public virtual void SetNotPresent()
        {
            // Calling this on a parameter that is already not present raises no events.
            if (!isPresent) return;
            if (!FireValueChanging(null, false))
                return;
            value = null;
            isPresent = false;
            FireValueChanged();
        }

        /// <summary>Значение поля равно NULL?</summary>
        public virtual bool IsNull
        {
            get
            {
                // Reading IsNull on a parameter that is not present throws instead of returning a
                // flag.
                if (!IsPresent)
                {
                    throw new Exception("Значение поля не установлено.");
                }

                return (value == null);
            }
        }

        /// <summary>Установить значение поля в NULL</summary>
        public virtual void SetNull()
        {
            // Goes through SetClientValue with null, so a not-present parameter becomes present
            // with a null value and events fire; one that is already null is left alone.
            Value = null;
        }

        /// <summary>Значение указанного поля есть и оно отлично от NULL?</summary>
        public bool IsValue
        {
            get
            {
                // The && short-circuits, so IsNull and its throw are never reached when the value
                // is not present.
                return (IsPresent && !IsNull);
            }
        }

        /// <summary>Клиентское значение</summary>
        public virtual object Value
        {
            get { return GetClientValue(); }
            set { SetClientValue(value); }
        }

        /// <summary>SQL-значение</summary>
        public virtual object SqlValue
        {
            get { return GetSqlValue(); }
            set { SetSqlValue(value); }
        }

        /// <summary> Клиентское значение </summary>
        public object ValueObj
        {
            get { return Value; }
            set { Value = value; }
        }

        /// <summary> SQL-значение </summary>
        public object SqlValueObj
        {
            get { return SqlValue; }
            set { SqlValue = value; }
        }

        /// <summary> Возвращает клиентское значение в заданнном типе </summary>
        public VAL_TYPE GetValueObj<VAL_TYPE>()
        {
            // A plain cast, so a boxed value type unboxes only to its exact type, and a mismatch
            // throws InvalidCastException.
            return (VAL_TYPE)Value;
        }

        /// <summary> Возвращает SQL-значение в заданнном типе </summary>
        public VAL_TYPE GetSqlValueObj<VAL_TYPE>()
        {
            return (VAL_TYPE)SqlValue;
        }

        /// <summary> Клиентское значение в виде строки </summary>
        public string GetValueStr(IFormatProvider formatProvider)
        {
            return string.Format(formatProvider, "{0}", Value);
        }

        /// <summary> Установить клиентское значение из строки </summary>
        public void SetValueStr(string value, IFormatProvider formatProvider)
        {
            // The string is sent through ToClientType with the given provider, so parsing is left
            // to the derived type.
            SetClientValue(formatProvider, value);
        }

        /// <summary> Возвращает SQL-значение в виде строки </summary>
        public string GetSqlValueStr(IFormatProvider formatProvider)
        {
            return string.Format(formatProvider, "{0}", SqlValue);
        }

        /// <summary> Установить SQL-значение из строки </summary>
        public void SetSqlValueStr(string value, IFormatProvider formatProvider)
        {
            SetSqlValue(formatProvider, value);
        }

        /// <summary> Выдать текущее клиентское значение </summary>
        protected virtual object GetClientValue()
        {
            // Both a not-present and a null value throw here, so callers check IsValue or IsNull
            // before reading Value.
            if (!IsPresent)
                throw new Exception("Значение поля не установлено.");

            if (value != null)
                return value;

            throw new Exception("Значение поля установлено в null. Value == null");
        }

        /// <summary> Сделать текущим заданное клиентское значение </summary>
        protected void SetClientValue(object value)
        {
            SetClientValue(null, value);
        }

        protected void SetClientValue(IFormatProvider formatProvider, object value)
        {
            // Null skips conversion, because ToClientType is only ever given non-null input.
            if (value != null)
                value = ToClientType(formatProvider, value);

            // Assigning the current value again raises no events. For example, setting 5 over a
            // present 5 does nothing, while setting 5 on a not-present parameter fires both
            // events.
            if (!CheckIsValueEqual(value))
            {
                // Изменилось с любым новым значением - value.
                if (!FireValueChanging(value, true))
                    return;
                this.value = value;
                isPresent = true;
                FireValueChanged();
            }
        }

        /// <summary> Проверка на равенство значению value </summary>
        protected virtual bool CheckIsValueEqual(object value)
        {
            // A parameter that is not present never equals anything, so the first assignment, even
            // of null, always counts as a change.
            if (!isPresent)
                return false;

            bool xNull = (this.value == null);
            bool yNull = (value == null);

            if (xNull && yNull)
                return true;

            if (xNull || yNull)
                return false;

            // IsValueEqual is reached only when both sides are non-null.
            return IsValueEqual(value);
        }

        /// <summary> Выдать текущее SQL-значение </summary>
        protected object GetSqlValue()
        {
            object val = GetClientValue();
            // If GetClientValue returns null, DBNull.Value is returned in place of it, so a null
            // client value reaches SQL as DBNull.
            if (val == null)
                return System.DBNull.Value;
            else
                return ClientToSql(val);
        }

        /// <summary> Преобразование клиентского значения к SQL-значению </summary>
        protected virtual object ClientToSql(object value)
        {
            return value;
        }

        /// <summary> Преобразование SQL-значения к клиентскому </summary>
        protected virtual object SqlToClient(IFormatProvider formatProvider, object value)
        {
            return value;
        }

        /// <summary> Сделать текущим заданное SQL-значение </summary>
        protected void SetSqlValue(object value)
        {
            SetSqlValue(null, value);
        }

        protected void SetSqlValue(IFormatProvider formatProvider, object value)
        {
            if (value == null || value is DBNull)
            {
                SetNull();
            }
            else
            {
                // The value is converted twice: first SqlToClient maps it from its SQL form, then
                // SetClientValue runs ToClientType on the result.
                SetClientValue(formatProvider, SqlToClient(formatProvider, value));
            }
        }

        /// <summary>Сделать копию параметра</summary>
        public virtual TBaseParameter Clone()
        {
            // The runtime type must have a public parameterless constructor. The fields are copied
            // directly, so the copy raises no events and shares the reference held in value.
            TBaseParameter res = (TBaseParameter)Activator.CreateInstance(this.GetType());

            res.value = this.value;
            res.isPresent = this.isPresent;

            return res;
        }

        /// <summary>Скопировать значение из value</summary>
        public virtual void Load(TBaseParameter value)
        {
            // The source must be of exactly the same runtime type, not a derived or base type.
            if (this.GetType() != value.GetType())
                throw new ArgumentException("Ошибка загрузки. Типы данных разные!");

            // Copying through SetNull, Value and SetNotPresent, not the fields, lets this
            // parameter's handlers see the change and cancel it.
            if (value.IsPresent)
            {
                if (value.IsNull)
                    SetNull();
                else
                    Value = value.Value;
            }
            else
            {
                SetNotPresent();
            }
        }

        /// <summary>Сравнивает параметры, если параметры NULL - равенство считается истинным</summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            TBaseParameter other = obj as TBaseParameter;
            // Any non-null object that is not a parameter throws ArgumentException instead of
            // returning false.
            if (other == null)
                throw new ArgumentException("Неправильный тип параметра", "obj");

            if (object.ReferenceEquals(this, obj)) return true;
            if (GetType() != other.GetType()) return false;

            // XOR rejects pairs where only one side is present; after this both sides are in the
            // same state.
            if (IsPresent ^ other.IsPresent) return false;
            if (!IsPresent) return true; // Оба не инициализированы - они равны

            if (IsNull ^ other.IsNull) return false;
            if (IsNull) return true; // На обоих нет значения - они равны

            try
            {
                // The other value is first converted to this parameter's client type, so mixed
                // representations of one value can compare equal. Any exception during conversion
                // or comparison counts as unequal.
                return CheckIsValueEqual(ToClientType(null, other.value));
            }
            catch
            {
                // Преобразование к другому типу не получилось - они не равны
                return false;
            }
        }

        public override int GetHashCode()
        {
            // The hash comes from object and does not depend on the stored value or state.
            return base.GetHashCode();
        }


        public static bool operator ==(TBaseParameter x, TBaseParameter y)
        {
            if (((object)x == null) && ((object)y == null))
                return true;

            // A null x against a non-null y is unequal; a null y with a non-null x reaches Equals,
            // which returns false for null.
            if ((object)x == null)
                return false;

            return (x.Equals(y));
        }

        public static bool operator !=(TBaseParameter x, TBaseParameter y)
        {
            if (((object)x == null) && ((object)y == null))
                return false;

            if ((object)x == null)
                return true;

            return !(x.Equals(y));
        }


        string IFormattable.ToString(string format, IFormatProvider formatProvider)
        {
            return Format(format, formatProvider);
        }

        public virtual string Format(string format, IFormatProvider formatProvider)
        {
            // A null format falls back to GetDefaultMask, which is null in the base class, so the
            // result is Value.ToString(). Like every path here, reading Value throws when there is
            // no value or it is null.
            if (format == null)
                format = GetDefaultMask();

            if (format == null)
                return Value.ToString();

            DataFormatter formatter = GetFormatter(format);

            // The base GetFormatter always returns an instance, so this composite-format path runs
            // only when an override returns null.
            if (formatter == null)
                return string.Format(formatProvider, format, Value);

            return formatter.Format(Value);
        }

        protected virtual DataFormatter GetFormatter(string format)
        {
            return new DataFormatter(format);
        }

        protected virtual string GetDefaultMask()
        {
            return null;
        }

        /// <summary>Выдает значение параметра в виде текста</summary>
        public override string ToString()
        {
            // Unlike Value, this method never throws for missing or null values and returns marker
            // text for them.
            if (!isPresent)
                return "NOT PRESENT";

            if (IsNull)
                return "NULL";

            return value.ToString();
        }
    }
}
