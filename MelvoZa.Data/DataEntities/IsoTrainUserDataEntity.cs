/*
 * Links one member to an ISO document for training as a plain object. Only State may be SQL null
 * and keeps a NotNull flag, which starts false and is set when State is assigned. Clone returns a
 * shallow copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    ///  实体类IsoTrainUserDataEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class IsoTrainUserDataEntity : ICloneable
    {
        #region Model

        protected int _trainUserId;
        protected int _isoId;
        protected int _memberId;
        protected int _memberType;
        protected string _memberName;
        /// <summary>
        /// A false flag marks the state column as null while _state keeps whatever it last held.
        /// </summary>
        protected bool _stateNotNull;
        protected int _state;

        public int TrainUserId
        {
            set { _trainUserId = value; }
            get { return _trainUserId; }
        }

        public int IsoId
        {
            set { _isoId = value; }
            get { return _isoId; }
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
        /// 获取ISO培训状态是否为null值 注:tip:False表示为sql数据库中的null值
        /// </summary>
        public bool StateNotNull
        {
            get { return _stateNotNull; }
            set { _stateNotNull = value; }
        }

        public int State
        {
            // Setting State = 0 still marks it non-null, which keeps a stored zero apart from a
            // missing state.
            set { _stateNotNull = true; _state = value; }
            get { return _state; }
        }

        /// <summary>
        /// ICloneable方法
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberName is the only reference field, and as an immutable string it is safely
            // shared by the copy.
            return MemberwiseClone();
        }


        #endregion
    }
}
