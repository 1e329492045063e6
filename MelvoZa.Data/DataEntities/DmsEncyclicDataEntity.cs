/*
 * Holds one Encyclic record in a plain serializable class without NHibernate attributes: ids, a
 * start time, action and notify codes, a remark and an optional finish time. The finish time is
 * made optional by pairing a non-nullable DateTime with a bool flag, and the time's setter keeps
 * the two in step.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    #region DmsEncyclicDataEntity
    [Serializable]
    public class DmsEncyclicDataEntity : ICloneable
    {
        #region Constructors

        public DmsEncyclicDataEntity()
        {
        }

        #endregion Constructors

        #region Properties

        public int EncyclicId
        {
            get { return _encyclicId; }
            set { _encyclicId = value; }
        }

        public int SponsorId
        {
            get { return _sponsorId; }
            set { _sponsorId = value; }
        }

        public DateTime EncyclicStartTime
        {
            get { return _encyclicStartTime; }
            set { _encyclicStartTime = value; }
        }

        public int EncyclicAction
        {
            get { return _encyclicAction; }
            set { _encyclicAction = value; }
        }

        public int EncyclicNotifyType
        {
            get { return _encyclicNotifyType; }
            set { _encyclicNotifyType = value; }
        }

        public string EncyclicRemark
        {
            get { return _encyclicRemark; }
            set { _encyclicRemark = value; }
        }

        public bool EncyclicFinishTimeNotNull
        {
            get { return _encyclicFinishTimeNotNull; }
            set { _encyclicFinishTimeNotNull = value; }
        }

        public DateTime EncyclicFinishTime
        {
            get { return _encyclicFinishTime; }
            // Assigning any value, even DateTime.MinValue, sets the flag to true. For example, a
            // new instance reads flag false and time 0001-01-01 until EncyclicFinishTime is
            // assigned. Setting the flag back to false does not clear the stored time.
            set { _encyclicFinishTimeNotNull = true; _encyclicFinishTime = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The shallow copy includes the flag, so a clone keeps the same set or unset finish time
        /// as its source.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion Methods
        #region Fields
        protected int _encyclicId;
        protected int _sponsorId;
        protected DateTime _encyclicStartTime;
        protected int _encyclicAction;
        protected int _encyclicNotifyType;
        protected string _encyclicRemark;
        protected bool _encyclicFinishTimeNotNull;
        protected DateTime _encyclicFinishTime;
        #endregion Fields
    }
    #endregion DmsEncyclicDataEntity
}
