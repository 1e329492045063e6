/*
 * Holds one portal page: its ids, owning user, name, icon, type, sort position, configuration,
 * lock flag and style. Everything is plain get/set with no validation, and Clone returns a
 * member-wise copy whose fields are all value types or strings, so edits to a clone do not reach
 * the source.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 页面（首页）
    /// </summary>
    [Serializable]
    public class Ptl2PageDataEntity : ICloneable
    {
        
        protected int _pageId;

        /// <summary>
        /// An int reference to a site; nothing here checks that it exists.
        /// </summary>
        protected int _siteId;


        /// <summary>
        /// Kept as a string, matching the string user ids used elsewhere, such as UserModel.ID.
        /// </summary>
        protected string _userId

    ;


        protected string _pageName

    ;


        protected string _pageIcon

    ;

        /// <summary>
        /// A numeric code whose values are not defined in this class.
        /// </summary>
        protected int _pageType;

        /// <summary>
        /// Only stored; ties between pages with the same value are left to the code that sorts
        /// them.
        /// </summary>
        protected int _pageSortOrder;


        /// <summary>
        /// Raw configuration text, not parsed here.
        /// </summary>
        protected string _pageConfig

    ;

        /// <summary>
        /// Defaults to false; the lock is only a stored flag and this class does not enforce it.
        /// </summary>
        protected bool _pageLock;


        /// <summary>
        /// Stored as a free-form string.
        /// </summary>
        protected string _pageStyle

    ;




        public int PageId
        {
            get { return _pageId; }
            set { _pageId = value; }
        }

        public int SiteId
        {
            get { return _siteId; }
            set { _siteId = value; }
        }




        public string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }




        public string PageName
        {
            get { return _pageName; }
            set { _pageName = value; }
        }




        public string PageIcon
        {
            get { return _pageIcon; }
            set { _pageIcon = value; }
        }

        public int PageType
        {
            get { return _pageType; }
            set { _pageType = value; }
        }

        public int PageSortOrder
        {
            get { return _pageSortOrder; }
            set { _pageSortOrder = value; }
        }




        public string PageConfig
        {
            get { return _pageConfig; }
            set { _pageConfig = value; }
        }

        public bool PageLock
        {
            get { return _pageLock; }
            set { _pageLock = value; }
        }




        public string PageStyle
        {
            get { return _pageStyle; }
            set { _pageStyle = value; }
        }


        #region ICloneable

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>object</returns>
        public object Clone()
        {
            // Copies all ten fields, PageLock included, so the clone keeps the source's lock
            // state.
            return MemberwiseClone();
        }

        #endregion

        #region constructors

        /// <summary>
        /// constructor
        /// </summary>
        public Ptl2PageDataEntity()
        {
        }
        #endregion


    }
}
