/*
 * Holds one permission entry for a module category: the category id, a member type, a member id
 * kept as a string, and an integer permission value. The class stores these without validation,
 * and Clone makes a member-wise copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 功能模块权限配置
    /// </summary>
    [Serializable]
    public class Ptl2ModulePermDataEntity : ICloneable
    {
        
        /// <summary>
        /// An int key; the class does not check that the category exists.
        /// </summary>
        protected int _cateId;

        /// <summary>
        /// Holds a numeric code; its meaning is not defined in this class.
        /// </summary>
        protected int _memberType;


        /// <summary>
        /// A string, not an int, so ids from different member sources fit the same column.
        /// </summary>
        protected string _memberId

    ;

        /// <summary>
        /// Stored as a plain int; how it is read as flags or levels is not defined here.
        /// </summary>
        protected int _permission;




        public int CateId
        {
            get { return _cateId; }
            set { _cateId = value; }
        }

        public int MemberType
        {
            get { return _memberType; }
            set { _memberType = value; }
        }




        public string MemberId
        {
            get { return _memberId; }
            set { _memberId = value; }
        }

        public int Permission
        {
            get { return _permission; }
            set { _permission = value; }
        }


        #region ICloneable

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>object</returns>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion

        #region constructors

        /// <summary>
        /// constructor
        /// </summary>
        public Ptl2ModulePermDataEntity()
        {
        }
        #endregion


    }
}
