/*
 * Holds a reply to an Encyclic, recording which user replied, when and with what text, in a plain
 * serializable class without NHibernate attributes.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    #region DmsEncyclicReplyDataEntity
    [Serializable]
    public class DmsEncyclicReplyDataEntity : ICloneable
    {
        #region Constructors

        public DmsEncyclicReplyDataEntity()
        {
        }

        #endregion Constructors

        #region Properties

        public int EncyclicId
        {
            get { return _encyclicId; }
            set { _encyclicId = value; }
        }

        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// ReplyTime is non-nullable, so a reply whose time was never set carries
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ReplyTime
        {
            get { return _replyTime; }
            set { _replyTime = value; }
        }

        public string ReplyContent
        {
            get { return _replyContent; }
            set { _replyContent = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The copy and the original share the same reply string, which cannot change in place
        /// because .NET strings are immutable.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion Methods
        #region Fields
        protected int _encyclicId;
        protected int _userId;
        protected DateTime _replyTime;
        protected string _replyContent;
        #endregion Fields
    }
    #endregion DmsEncyclicReplyDataEntity
}
