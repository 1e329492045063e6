/*
 * Holds one custom style entry: an id, a CSS class name, a default marker, a sort position and a
 * configuration string, with plain get/set properties. Clone returns a member-wise copy whose
 * fields are all value types or strings.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 样式（颜色）
    /// </summary>
    [Serializable]
    public class Ptl2CustomStyleDataEntity : ICloneable
    {
        
        protected int _styleId;


        protected string _styleClassName

    ;

        /// <summary>
        /// A plain bool; nothing in this class stops several styles from being marked default at
        /// once.
        /// </summary>
        protected bool _styleIsDefault;

        /// <summary>
        /// Only stored; the ordering itself is applied by whatever code sorts the entries.
        /// </summary>
        protected int _styleSortOrder;


        /// <summary>
        /// Kept as an unparsed string; its format is not checked here.
        /// </summary>
        protected string _styleConfig

    ;




        public int StyleId
        {
            get { return _styleId; }
            set { _styleId = value; }
        }




        public string StyleClassName
        {
            get { return _styleClassName; }
            set { _styleClassName = value; }
        }

        public bool StyleIsDefault
        {
            get { return _styleIsDefault; }
            set { _styleIsDefault = value; }
        }

        public int StyleSortOrder
        {
            get { return _styleSortOrder; }
            set { _styleSortOrder = value; }
        }




        public string StyleConfig
        {
            get { return _styleConfig; }
            set { _styleConfig = value; }
        }


        #region ICloneable

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>object</returns>
        public object Clone()
        {
            // Every field is a value type or a string, so the copy can be changed without
            // affecting the original.
            return MemberwiseClone();
        }

        #endregion

        #region constructors

        /// <summary>
        /// constructor
        /// </summary>
        public Ptl2CustomStyleDataEntity()
        {
        }
        #endregion


    }
}
