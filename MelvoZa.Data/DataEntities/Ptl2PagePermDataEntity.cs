/*
 * Holds one access entry for a page: page id, member type, member id and an integer permission.
 * The class stores the values only, and Clone gives an independent member-wise copy.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 页面访问权限
    /// </summary>
    [Serializable]
    public class Ptl2PagePermDataEntity : ICloneable
    {
        
        /// <summary>
        /// Refers to a page by the same int used as Ptl2PageDataEntity.PageId; the link is not
        /// checked here.
        /// </summary>
        protected int _pageId;

        protected int _memberType;


        /// <summary>
        /// A string, so member ids that are not numeric can still be stored.
        /// </summary>
        protected string _memberId

    ;

        /// <summary>
        /// Stored as a plain int; its encoding is not defined in this class.
        /// </summary>
        protected int _permission;




        public int PageId
        {
            get { return _pageId; }
            set { _pageId = value; }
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
        public Ptl2PagePermDataEntity()
        {
        }
        #endregion


    }
}
