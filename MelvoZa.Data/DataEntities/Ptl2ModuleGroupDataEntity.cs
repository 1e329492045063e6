/*
 * Holds one module group as an id, a name and a sort position, with plain properties and a
 * member-wise Clone.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 功能模块分类
    /// </summary>
    [Serializable]
    public class Ptl2ModuleGroupDataEntity : ICloneable
    {
        
        protected int _groupId;


        protected string _groupName

    ;

        /// <summary>
        /// Modules point at a group through their own GroupId; this value only orders the groups
        /// and is not checked for duplicates.
        /// </summary>
        protected int _groupSortOrder;




        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }




        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        public int GroupSortOrder
        {
            get { return _groupSortOrder; }
            set { _groupSortOrder = value; }
        }


        #region ICloneable

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>object</returns>
        public object Clone()
        {
            // All three fields are value types or strings, so the clone is independent.
            return MemberwiseClone();
        }

        #endregion

        #region constructors

        /// <summary>
        /// constructor
        /// </summary>
        public Ptl2ModuleGroupDataEntity()
        {
        }
        #endregion


    }
}
