/*
 * Holds one portal module record: ids, display name, script file, icon, style, sort position,
 * enabled and system flags, and a configuration string. The class only stores values and does not
 * validate them. Clone returns a member-wise copy that shares no mutable state.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 功能模块
    /// </summary>
    [Serializable]
    public class Ptl2ModuleDataEntity : ICloneable
    {
        
        protected int _mdlId;

        /// <summary>
        /// Only an int is kept; nothing here checks that a Ptl2ModuleGroupDataEntity with this id
        /// exists.
        /// </summary>
        protected int _groupId;


        protected string _mdlName

    ;


        /// <summary>
        /// Stored as given; this class does not check the path or that the file exists.
        /// </summary>
        protected string _mdlJsFile

    ;


        protected string _mdlIcon

    ;


        protected string _mdlStyle

    ;

        /// <summary>
        /// Compared only by whatever code orders modules; equal values are allowed.
        /// </summary>
        protected int _mdlSortOrder;

        /// <summary>
        /// Defaults to false, so a new module is disabled until this is set.
        /// </summary>
        protected bool _mdlIsEnabled;


        /// <summary>
        /// Raw configuration text, stored without parsing.
        /// </summary>
        protected string _mdlConfig

    ;

        /// <summary>
        /// Defaults to false; the class itself gives system modules no special handling.
        /// </summary>
        protected bool _mdlIsSystem;




        public int MdlId
        {
            get { return _mdlId; }
            set { _mdlId = value; }
        }

        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }




        public string MdlName
        {
            get { return _mdlName; }
            set { _mdlName = value; }
        }




        public string MdlJsFile
        {
            get { return _mdlJsFile; }
            set { _mdlJsFile = value; }
        }




        public string MdlIcon
        {
            get { return _mdlIcon; }
            set { _mdlIcon = value; }
        }




        public string MdlStyle
        {
            get { return _mdlStyle; }
            set { _mdlStyle = value; }
        }

        public int MdlSortOrder
        {
            get { return _mdlSortOrder; }
            set { _mdlSortOrder = value; }
        }

        public bool MdlIsEnabled
        {
            get { return _mdlIsEnabled; }
            set { _mdlIsEnabled = value; }
        }




        public string MdlConfig
        {
            get { return _mdlConfig; }
            set { _mdlConfig = value; }
        }

        public bool MdlIsSystem
        {
            get { return _mdlIsSystem; }
            set { _mdlIsSystem = value; }
        }


        #region ICloneable

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>object</returns>
        public object Clone()
        {
            // All fields are ints, bools or strings, so the copy can be edited on its own.
            return MemberwiseClone();
        }

        #endregion

        #region constructors

        /// <summary>
        /// constructor
        /// </summary>
        public Ptl2ModuleDataEntity()
        {
        }
        #endregion


    }
}
