/*
 * Holds the ISO state of one file as three plain integers, with no null flags, so every field is
 * always present and defaults to 0; Clone returns a field-by-field copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    ///  实体类IsoFileStateDataEntity 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class IsoFileStateDataEntity : ICloneable
    {
        #region Model

        protected int _fileId;
        protected int _isoState;
        protected int _isoId;

        public int FileId
        {
            set { _fileId = value; }
            get { return _fileId; }
        }

        public int IsoState
        {
            set { _isoState = value; }
            get { return _isoState; }
        }

        public int IsoId
        {
            set { _isoId = value; }
            get { return _isoId; }
        }

        /// <summary>
        /// ICloneable方法
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // All fields are value types, so MemberwiseClone gives a fully independent copy.
            return MemberwiseClone();
        }


        #endregion
    }
}
