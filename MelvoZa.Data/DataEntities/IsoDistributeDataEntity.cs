/*
 * Holds one distribution record for an ISO document as a plain object with no mapping attributes.
 * A column that may be SQL null is held as a value field plus a NotNull flag. A new instance
 * starts with every flag false, so an untouched field counts as null. Assigning the value through
 * its property turns the flag on. Clone gives a field-by-field copy for callers that need an
 * independent instance.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    ///  实体类IsoDistributeDataEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class IsoDistributeDataEntity : ICloneable
    {
        #region Model

        protected int _distributeId;
        protected int _isoId;
        /// <summary>
        /// Each NotNull flag pairs with the field below it; false means the column is null and the
        /// paired value is ignored.
        /// </summary>
        protected bool _fileIdNotNull;
        protected int _fileId;
        protected string _isoVerNum;
        protected int _origin;
        protected bool _permsNotNull;
        protected int _perms;
        protected int _memberId;
        protected int _memberType;
        protected string _memberName;
        protected bool _signedNotNull;
        protected int _signed;
        protected bool _signedTimeNotNull;
        protected DateTime _signedTime;

        public int DistributeId
        {
            set { _distributeId = value; }
            get { return _distributeId; }
        }

        public int IsoId
        {
            set { _isoId = value; }
            get { return _isoId; }
        }

        /// <summary>
        /// 获取文件编号是否为null值 注:tip:False表示为sql数据库中的null值
        /// </summary>
        public bool FileIdNotNull
        {
            get { return _fileIdNotNull; }
            // Setting a flag to false marks the column null again but keeps the old value in the
            // field.
            set { _fileIdNotNull = value; }
        }

        public int FileId
        {
            // Assigning FileId = 0 still sets FileIdNotNull to true, so a stored zero is kept
            // apart from a missing file id.
            set { _fileIdNotNull = true; _fileId = value; }
            get { return _fileId; }
        }

        public string IsoVerNum
        {
            set { _isoVerNum = value; }
            get { return _isoVerNum; }
        }

        public int Origin
        {
            set { _origin = value; }
            get { return _origin; }
        }

        /// <summary>
        /// 获取权限是否为null值 注:tip:False表示为sql数据库中的null值
        /// </summary>
        public bool PermsNotNull
        {
            get { return _permsNotNull; }
            set { _permsNotNull = value; }
        }

        public int Perms
        {
            set { _permsNotNull = true; _perms = value; }
            get { return _perms; }
        }

        public int MemberId
        {
            set { _memberId = value; }
            get { return _memberId; }
        }

        public int MemberType
        {
            set { _memberType = value; }
            get { return _memberType; }
        }

        public string MemberName
        {
            set { _memberName = value; }
            get { return _memberName; }
        }

        /// <summary>
        /// 获取是否已签收是否为null值 注:tip:False表示为sql数据库中的null值
        /// </summary>
        public bool SignedNotNull
        {
            get { return _signedNotNull; }
            set { _signedNotNull = value; }
        }

        public int Signed
        {
            set { _signedNotNull = true; _signed = value; }
            get { return _signed; }
        }

        /// <summary>
        /// 获取签收执行时间是否为null值 注:tip:False表示为sql数据库中的null值
        /// </summary>
        public bool SignedTimeNotNull
        {
            get { return _signedTimeNotNull; }
            set { _signedTimeNotNull = value; }
        }

        public DateTime SignedTime
        {
            // While SignedTimeNotNull is false, SignedTime still returns DateTime.MinValue or an
            // earlier value, so check the flag first.
            set { _signedTimeNotNull = true; _signedTime = value; }
            get { return _signedTime; }
        }

        /// <summary>
        /// ICloneable方法
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies each field, flags included; the two string fields are shared,
            // but strings are immutable, so changing the copy never alters the source.
            return MemberwiseClone();
        }


        #endregion
    }
}
