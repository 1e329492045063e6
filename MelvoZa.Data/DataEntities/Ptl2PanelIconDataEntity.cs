/*
 * Holds one panel icon as an id and a URL, with plain properties and a member-wise Clone.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 控件图标
    /// </summary>
    [Serializable]
    public class Ptl2PanelIconDataEntity : ICloneable
    {
        
        protected int _iconId;


        /// <summary>
        /// Stored as given; the URL is neither validated nor resolved here.
        /// </summary>
        protected string _iconUrl

    ;




        public int IconId
        {
            get { return _iconId; }
            set { _iconId = value; }
        }




        public string IconUrl
        {
            get { return _iconUrl; }
            set { _iconUrl = value; }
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
        public Ptl2PanelIconDataEntity()
        {
        }
        #endregion


    }
}
