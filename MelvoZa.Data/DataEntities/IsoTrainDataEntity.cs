/*
 * Holds one ISO training record as a plain object with no mapping attributes. IsoId, MemberId and
 * TrainTime may be SQL null, so each keeps a NotNull flag. The flag starts false and becomes true
 * when its value property is assigned. The other fields carry no flag. Clone returns a shallow
 * copy with flags and values kept together.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    ///  实体类IsoTrainDataEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class IsoTrainDataEntity : ICloneable
    {
        #region Model

        protected int _trainId;
        /// <summary>
        /// False in a flag means the column is null and the paired value must be ignored.
        /// </summary>
        protected bool _isoIdNotNull;
        protected int _isoId;
        protected bool _memberIdNotNull;
        protected int _memberId;
        /// <summary>
        /// MemberType and TrainId have no flag; they are always present and default to 0.
        /// </summary>
        protected int _memberType;
        protected string _memberName;
        protected string _trainCode;
        protected bool _trainTimeNotNull;
        protected DateTime _trainTime;
        protected string _trainUser;

        public int TrainId
        {
            set { _trainId = value; }
            get { return _trainId; }
        }

        /// <summary>
        /// 获取ISO编号是否为null值 注:tip:False表示为sql数据库中的null值
        /// </summary>
        public bool IsoIdNotNull
        {
            get { return _isoIdNotNull; }
            set { _isoIdNotNull = value; }
        }

        public int IsoId
        {
            // Assigning any value, 0 included, sets IsoIdNotNull to true; writing the flag to
            // false later does not clear _isoId.
            set { _isoIdNotNull = true; _isoId = value; }
            get { return _isoId; }
        }

        /// <summary>
        /// 获取会员编号是否为null值 注:tip:False表示为sql数据库中的null值
        /// </summary>
        public bool MemberIdNotNull
        {
            get { return _memberIdNotNull; }
            set { _memberIdNotNull = value; }
        }

        public int MemberId
        {
            set { _memberIdNotNull = true; _memberId = value; }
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

        public string TrainCode
        {
            set { _trainCode = value; }
            get { return _trainCode; }
        }

        /// <summary>
        /// 获取培训时间是否为null值 注:tip:False表示为sql数据库中的null值
        /// </summary>
        public bool TrainTimeNotNull
        {
            get { return _trainTimeNotNull; }
            set { _trainTimeNotNull = value; }
        }

        public DateTime TrainTime
        {
            // Until TrainTime is assigned, TrainTimeNotNull is false and the getter returns
            // DateTime.MinValue.
            set { _trainTimeNotNull = true; _trainTime = value; }
            get { return _trainTime; }
        }

        public string TrainUser
        {
            set { _trainUser = value; }
            get { return _trainUser; }
        }

        /// <summary>
        /// ICloneable方法
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The copy shares the immutable string fields and duplicates everything else, so it
            // can be changed independently.
            return MemberwiseClone();
        }


        #endregion
    }
}
