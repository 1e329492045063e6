/*
 * Links an Encyclic id to a member given by a type code and an id, in a plain serializable class
 * with no NHibernate attributes. The type and id together identify the member, so neither alone is
 * enough to find it.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    #region DmsEncyclicMemberDataEntity
    [Serializable]
    public class DmsEncyclicMemberDataEntity : ICloneable
    {
        #region Constructors

        public DmsEncyclicMemberDataEntity()
        {
        }

        #endregion Constructors

        #region Properties

        public int EncyclicId
        {
            get { return _encyclicId; }
            set { _encyclicId = value; }
        }

        public int MemberType
        {
            get { return _memberType; }
            set { _memberType = value; }
        }

        public int MemberId
        {
            get { return _memberId; }
            set { _memberId = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Only ints are copied, so changes to the clone never reach the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion Methods
        #region Fields
        protected int _encyclicId;
        protected int _memberType;
        protected int _memberId;
        #endregion Fields
    }
    #endregion DmsEncyclicMemberDataEntity
}
