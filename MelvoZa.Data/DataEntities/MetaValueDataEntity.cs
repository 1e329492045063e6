/*
 * Holds one stored value addressed by ObjType, ObjId and AttrId, with a path string and the value
 * itself kept as text. Each property sits over a protected field, and Clone returns a shallow
 * copy.
 */
using System;
using MelvoZa.Data.DataProviders;

#region NHibernate Source attributes

#endregion

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
    public class MetaValueDataEntity: ICloneable
    {
		#region Properties

		#region protected _ObjType
		protected int _objType;
		public int ObjType {
            get { return _objType; }
            set { _objType = value; }
		}
		#endregion
		
		#region protected _ObjId
		protected int _objId;
		public int ObjId {
            get { return _objId; }
            set { _objId = value; }
		}
		#endregion
		
		#region protected _AttrId
		protected int _attrId;
		public int AttrId {
            get { return _attrId; }
            set { _attrId = value; }
		}
		#endregion
		
		#region protected _AttrPath
		protected string _attrPath;
		public string AttrPath {
            get { return _attrPath; }
            set { _attrPath = value; }
		}
		#endregion
		
		#region protected _AttrValue
		/// <summary>
		/// AttrValue is kept as a string, so any typed value must be converted to and from text
		/// outside this class.
		/// </summary>
		protected string _attrValue;
		public string AttrValue {
            get { return _attrValue; }
            set { _attrValue = value; }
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
