/*
 * Holds one panel placed on a portal page. It records which page and user it belongs to, its type
 * and icon, its grid position and size, a floating-style code, a collapsed flag, the module it
 * shows, and style and configuration strings. The class only stores values and checks nothing.
 * Clone copies every field, and since every field is a value type or a string, the copy is
 * independent.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 控件
    /// </summary>
    [Serializable]
    public class Ptl2PanelDataEntity : ICloneable
    {
        
        /// <summary>
        /// The panel's own id, separate from the PageId it sits on and the MdlId it shows.
        /// </summary>
        protected int _panelId;

        protected int _pageId;


        protected string _userId

    ;


        protected string _panelType

    ;


        protected string _panelIcon

    ;

        /// <summary>
        /// Column and row are plain ints with no range check, so negative or overlapping positions
        /// are not rejected here.
        /// </summary>
        protected int _panelCol;

        protected int _panelRow;

        /// <summary>
        /// How many columns the panel spans from PanelCol; 0 is the default for a new instance.
        /// </summary>
        protected int _panelColSpan;

        /// <summary>
        /// Height and MaxHeight are independent ints, and nothing here keeps the height at or below
        /// the maximum.
        /// </summary>
        protected int _panelHeight;

        protected int _panelMaxHeight;

        /// <summary>
        /// A numeric style code whose values are not defined in this class.
        /// </summary>
        protected int _panelFloatStyle;

        /// <summary>
        /// Defaults to false, so a new panel starts expanded.
        /// </summary>
        protected bool _panelCollapsed;

        /// <summary>
        /// An int reference to a module record; this class does not check that the module exists or
        /// is enabled.
        /// </summary>
        protected int _mdlId;


        protected string _panelStyle

    ;


        /// <summary>
        /// Raw configuration text, stored without parsing.
        /// </summary>
        protected string _panelConfig

    ;




        public int PanelId
        {
            get { return _panelId; }
            set { _panelId = value; }
        }

        public int PageId
        {
            get { return _pageId; }
            set { _pageId = value; }
        }




        public string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }




        public string PanelType
        {
            get { return _panelType; }
            set { _panelType = value; }
        }




        public string PanelIcon
        {
            get { return _panelIcon; }
            set { _panelIcon = value; }
        }

        public int PanelCol
        {
            get { return _panelCol; }
            set { _panelCol = value; }
        }

        public int PanelRow
        {
            get { return _panelRow; }
            set { _panelRow = value; }
        }

        public int PanelColSpan
        {
            get { return _panelColSpan; }
            set { _panelColSpan = value; }
        }

        public int PanelHeight
        {
            get { return _panelHeight; }
            set { _panelHeight = value; }
        }

        public int PanelMaxHeight
        {
            get { return _panelMaxHeight; }
            set { _panelMaxHeight = value; }
        }

        public int PanelFloatStyle
        {
            get { return _panelFloatStyle; }
            set { _panelFloatStyle = value; }
        }

        public bool PanelCollapsed
        {
            get { return _panelCollapsed; }
            set { _panelCollapsed = value; }
        }

        public int MdlId
        {
            get { return _mdlId; }
            set { _mdlId = value; }
        }




        public string PanelStyle
        {
            get { return _panelStyle; }
            set { _panelStyle = value; }
        }




        public string PanelConfig
        {
            get { return _panelConfig; }
            set { _panelConfig = value; }
        }


        #region ICloneable

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>object</returns>
        public object Clone()
        {
            // The clone keeps the same PanelId, so saving it as a new row would need the id to be
            // changed first.
            return MemberwiseClone();
        }

        #endregion

        #region constructors

        /// <summary>
        /// constructor
        /// </summary>
        public Ptl2PanelDataEntity()
        {
        }
        #endregion


    }
}
