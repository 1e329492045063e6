/*
 * Wraps one scalar (long, double, DateTime, bool or string) as a metadata value. Implicit
 * conversions wrap any of these types, and explicit conversions unbox the value back.
 */
using System;
using System.Runtime.Serialization;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    [KnownType(typeof(MetadataValue))]
    public class MetadataValue : IMetadataValue
    {
        public MetadataValue(long value)
        {
            this._value = value;
        }

        public MetadataValue(double value)
        {
            this._value = value;
        }

        public MetadataValue(DateTime value)
        {
            this._value = value;
        }

        public MetadataValue(bool value)
        {
            this._value = value;
        }

        public MetadataValue(string value)
        {
            this._value = value;
        }

        /// <summary>
        /// Each explicit conversion reads value.Value, so a null MetadataValue throws. A stored
        /// type that is not exactly the target type throws InvalidCastException.
        /// </summary>
        public static explicit operator bool(MetadataValue value)
        {
            return (bool)value.Value;
        }

        public static explicit operator DateTime(MetadataValue value)
        {
            return (DateTime)value.Value;
        }

        /// <summary>
        /// Unboxing needs the exact type: a wrapper made from 3.0 stores a double, so this cast
        /// throws instead of converting.
        /// </summary>
        public static explicit operator long(MetadataValue value)
        {
            return (long)value.Value;
        }

        public static explicit operator double(MetadataValue value)
        {
            return (double)value.Value;
        }

        public static explicit operator string(MetadataValue value)
        {
            // A wrapper built from a null string converts back to null.
            if (value.Value == null)
                return null;
			
            return (string)value.Value;
        }

        public static implicit operator MetadataValue(bool value)
        {
            return new MetadataValue(value);
        }

        public static implicit operator MetadataValue(DateTime value)
        {
            return new MetadataValue(value);
        }

        public static implicit operator MetadataValue(long value)
        {
            return new MetadataValue(value);
        }
        public static implicit operator MetadataValue(double value)
        {
            return new MetadataValue(value);
        }
        /// <summary>
        /// A null string gives a wrapper that holds null, not a null wrapper.
        /// </summary>
        public static implicit operator MetadataValue(string value)
        {
            return new MetadataValue(value);
        }

        /// <summary>
        /// The boxed payload, set once by a constructor and never changed after that.
        /// </summary>
        private object _value;

        #region IMetadataValue Members

        public object Value
        {
            get { return this._value; }
        }

        #endregion
    }
}
