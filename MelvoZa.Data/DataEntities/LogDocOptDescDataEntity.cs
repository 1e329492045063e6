/*
 * Holds one descriptive log entry for a document operation as a plain object with no null flags,
 * so each value field defaults to 0 or DateTime.MinValue when unset; Clone returns a shallow copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    ///  实体类LogDocOptDescDataEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class LogDocOptDescDataEntity : ICloneable
    {
        #region Model

        protected int _descId;
        protected string _userRealName;
        protected string _fileName;
        protected int _optType;
        protected DateTime _optTypeTime;
        protected string _desc;

        public int DescId
        {
            set { _descId = value; }
            get { return _descId; }
        }

        /// <summary>
        /// 用户的真实姓名
        /// </summary>
        public string UserRealName
        {
            set { _userRealName = value; }
            get { return _userRealName; }
        }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string FileName
        {
            set { _fileName = value; }
            get { return _fileName; }
        }

        /// <summary>
        /// OptType is a bare int; the meaning of each code is not defined in this class.
        /// </summary>
        public int OptType
        {
            set { _optType = value; }
            get { return _optType; }
        }

        /// <summary>
        /// OptTypeTime has no null flag, so an unset time cannot be told apart from
        /// DateTime.MinValue.
        /// </summary>
        public DateTime OptTypeTime
        {
            set { _optTypeTime = value; }
            get { return _optTypeTime; }
        }

        public string Desc
        {
            set { _desc = value; }
            get { return _desc; }
        }

        /// <summary>
        /// ICloneable方法
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // All reference fields are immutable strings, so the shallow copy behaves as an
            // independent instance.
            return MemberwiseClone();
        }


        #endregion
    }
}
