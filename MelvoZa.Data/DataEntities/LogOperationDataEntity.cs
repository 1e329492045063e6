/*
 * Holds one logged operation as a plain settable record with no mapping attributes, so the code
 * that reads or writes it fills the fields directly. Each named property reads and writes one
 * protected field, so subclasses can reach the storage without the accessors. Clone returns a
 * shallow copy that can be changed without touching the source.
 */
using System;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class LogOperationDataEntity : ICloneable
    {
        protected int _optId;
        protected int _instanceId;
        protected int _optType;
        protected DateTime _optTime;
        protected int _userId;
        protected string _userRealName;
        protected int _optResult;
        protected int _optSourceId;
        protected string _optSourceName;
        protected int _optSourceParentId;
        protected string _optSourceParentName;
        protected int _optDestId;
        protected string _optDestName;
        protected string _optContent;

        /// <summary>
        /// Typed as object, so Clone copies only the reference: a mutable object stored here is
        /// shared between the original and its clone. It is an auto-property with no protected
        /// backing field like the others.
        /// </summary>
        public object _id { get; set; }

        #region Properties
        public int OptId
        {
            get { return _optId; }
            set { _optId = value; }
        }
        public int InstanceId
        {
            get { return _instanceId; }
            set { _instanceId = value; }
        }
        public int OptType
        {
            get { return _optType; }
            set { _optType = value; }
        }
        public DateTime OptTime
        {
            get { return _optTime; }
            set { _optTime = value; }
        }
        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        public string UserRealName
        {
            get { return _userRealName; }
            set { _userRealName = value; }
        }
        public int OptResult
        {
            get { return _optResult; }
            set { _optResult = value; }
        }
        public int OptSourceId
        {
            get { return _optSourceId; }
            set { _optSourceId = value; }
        }
        public string OptSourceName
        {
            get { return _optSourceName; }
            set { _optSourceName = value; }
        }
        public int OptSourceParentId
        {
            get { return _optSourceParentId; }
            set { _optSourceParentId = value; }
        }
        public string OptSourceParentName
        {
            get { return _optSourceParentName; }
            set { _optSourceParentName = value; }
        }
        public int OptDestId
        {
            get { return _optDestId; }
            set { _optDestId = value; }
        }
        public string OptDestName
        {
            get { return _optDestName; }
            set { _optDestName = value; }
        }
        public string OptContent
        {
            get { return _optContent; }
            set { _optContent = value; }
        }
        /// <summary>
        /// MessageFromType and IP are auto-properties rather than protected-field pairs, so
        /// subclasses can reach them only through the property accessors.
        /// </summary>
        public int MessageFromType { get; set; }
        public string IP { get; set; }
        #endregion
        #region ICloneable 成员

        /// <summary>
        /// MemberwiseClone copies every field, including the auto-property backing fields. Strings
        /// are immutable, so reassigning a string property on the copy leaves the original
        /// unchanged.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        #endregion
    }
}
