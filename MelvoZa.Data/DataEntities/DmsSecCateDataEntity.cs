/*
 * Holds a security category as an id and a name in plain fields, with no persistence mapping, and
 * can copy itself.
 */
namespace MelvoZa.Data.DataEntities
{
    using System;

    [Serializable]
    public class DmsSecCateDataEntity : ICloneable
    {
        public const string FN_CATE_ID = "cate_id";
        public const string FN_CATE_NAME = "cate_name";

        protected int _cateId;
        protected string _cateName;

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

        public string CateName
        {
            get
            {
                return this._cateName;
            }
            set
            {
                this._cateName = value;
            }
        }

        /// <summary>
        /// MemberwiseClone gives a shallow copy. Both fields are an int and an immutable string, so
        /// the copy changes independently of the original.
        /// </summary>
        public object Clone()
        {
            return base.MemberwiseClone();
        }
    }
}
