/*
 * Carries one security entry record as four int properties over protected fields: an entry type
 * and id, the category it belongs to and a level. There is no persistence mapping, and because the
 * fields are protected, subclasses can set them directly.
 */
namespace MelvoZa.Data.DataEntities
{
    using System;

    [Serializable]
    public class DmsSecEntryDataEntity : ICloneable
    {
        protected int _entryType;
        protected int _entryId;
        protected int _cateId;
        protected int _entryLevel;

        public int EntryType
        {
            get
            {
                return this._entryType;
            }
            set
            {
                this._entryType = value;
            }
        }

        public int EntryId
        {
            get
            {
                return this._entryId;
            }
            set
            {
                this._entryId = value;
            }
        }

        public int CateId
        {
            get
            {
                return this._cateId;
            }
            set
            {
                this._cateId = value;
            }
        }

        public int EntryLevel
        {
            get
            {
                return this._entryLevel;
            }
            set
            {
                this._entryLevel = value;
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow, but it gives a full copy here because every field is an int.
        /// Callers cast the object result back.
        /// </summary>
        public object Clone()
        {
            return base.MemberwiseClone();
        }
    }
}
