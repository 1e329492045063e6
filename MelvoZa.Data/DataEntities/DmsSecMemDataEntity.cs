/*
 * Carries one security member record as four int properties over protected fields: the category id
 * plus a member type, member id and level. There is no persistence mapping.
 */
namespace MelvoZa.Data.DataEntities
{
    using System;

    [Serializable]
    public class DmsSecMemDataEntity : ICloneable
    {
        protected int _cateId;
        protected int _memberType;
        protected int _memberId;
        protected int _memberLevel;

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

        public int MemberType
        {
            get
            {
                return this._memberType;
            }
            set
            {
                this._memberType = value;
            }
        }

        public int MemberId
        {
            get
            {
                return this._memberId;
            }
            set
            {
                this._memberId = value;
            }
        }

        public int MemberLevel
        {
            get
            {
                return this._memberLevel;
            }
            set
            {
                this._memberLevel = value;
            }
        }

        /// <summary>
        /// The copy from MemberwiseClone shares nothing with the original, because all four fields
        /// are value types. Callers must cast the result to DmsSecMemDataEntity.
        /// </summary>
        public object Clone()
        {
            return base.MemberwiseClone();
        }
    }
}
