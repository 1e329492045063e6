/*
 * Holds a portal instance as an id and a configuration string, with plain properties and a
 * member-wise Clone.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// 门户网站
    /// </summary>
    [Serializable]
    public class Ptl2InstanceDataEntity : ICloneable
    {
        
        protected int _portalId;


        /// <summary>
        /// Stored as raw text; this class does not parse or validate it.
        /// </summary>
        protected string _portalConfig

    ;




        public int PortalId
        {
            get { return _portalId; }
            set { _portalId = value; }
        }




        public string PortalConfig
        {
            get { return _portalConfig; }
            set { _portalConfig = value; }
        }


        #region ICloneable

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>object</returns>
        public object Clone()
        {
            // Both fields are value types or strings, so the clone is fully independent.
            return MemberwiseClone();
        }

        #endregion

        #region constructors

        /// <summary>
        /// constructor
        /// </summary>
        public Ptl2InstanceDataEntity()
        {
        }
        #endregion


    }
}
