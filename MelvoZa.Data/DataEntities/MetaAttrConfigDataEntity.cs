/*
 * Holds the configuration of one attribute, keyed by AttrId: a default value, a mandatory flag and
 * a config string, each a property over a protected field. Clone returns a shallow copy with the
 * same values.
 */
using System;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
    public class MetaAttrConfigDataEntity: ICloneable
    {
		#region Properties

		#region protected _AttrId
		protected int _attrId;
		public int AttrId {
            get { return _attrId; }
            set { _attrId = value; }
		}
		#endregion
		
		#region protected _AttrDefaultValue
		protected string _attrDefaultValue;
		public string AttrDefaultValue {
            get { return _attrDefaultValue; }
            set { _attrDefaultValue = value; }
		}
		#endregion
		
		#region protected _AttrMandatory
		/// <summary>
		/// A plain bool that is false unless set. Unlike some other entities here, it has no
		/// companion not-null flag.
		/// </summary>
		protected bool _attrMandatory;
		public bool AttrMandatory {
            get { return _attrMandatory; }
            set { _attrMandatory = value; }
		}
		#endregion
		
		#region protected _AttrConfig
		protected string _attrConfig;
		public string AttrConfig {
            get { return _attrConfig; }
            set { _attrConfig = value; }
		}
        #endregion
        #endregion
        #region ICloneable 成员
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
    }
}
