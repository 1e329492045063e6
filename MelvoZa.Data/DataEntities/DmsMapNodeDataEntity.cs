/*
 * Holds one map node: its MnId, a user id, a parent node id, a type, a name, a data string and a
 * sort order, all as properties over protected fields, plus a shallow Clone.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    [Serializable]
    public class DmsMapNodeDataEntity: ICloneable
    {
        protected int mn_id;

        public int MnId
        {
            get { return mn_id; }
            set { mn_id = value; }
        }

        protected int _userId;

        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// Several properties are backed by fields with other names, such as MnParentId by
        /// _fvParentId and MnId by mn_id, so a subclass writing the fields directly must use those
        /// names.
        /// </summary>
        protected int _fvParentId;

        public int MnParentId
        {
            get { return _fvParentId; }
            set { _fvParentId = value; }
        }

        protected int _fvType;

        public int MnType
        {
            get { return _fvType; }
            set { _fvType = value; }
        }

        protected string _fvName;

        public string MnName
        {
            get { return _fvName; }
            set { _fvName = value; }
        }

        protected string _mnData;
        public string MnData
        {
            get { return _mnData; }
            set { _mnData = value; }
        }

        protected int _fvSort;

        public int MnSort
        {
            get { return _fvSort; }
            set { _fvSort = value; }
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
