/*
 * Holds one attribute value of an object, identified by ObjType, ObjId and AttrId, together with
 * an AttrPath and a string AttrValue. It is a plain serializable class with no mapping attributes
 * and no checks of its own.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class FormValueDataEntity : System.ICloneable
	{
		#region Variables
		protected int _objType;
		protected int _objId;
		protected int _attrId;
		protected string _attrPath;
		protected string _attrValue;
		#endregion
		#region constructor
		
		#endregion
		#region properties
		#region _objType		
		public int ObjType
		{
			get { return _objType; }
			set { _objType = value; }
		}
		#endregion
		#region _objId		
		public int ObjId
		{
			get { return _objId; }
			set { _objId = value; }
		}
		#endregion
		#region _attrId		
		public int AttrId
		{
			get { return _attrId; }
			set { _attrId = value; }
		}
		#endregion
		#region _attrPath		
		public string AttrPath
		{
			get { return _attrPath; }
			set { _attrPath = value; }
		}
		#endregion
		#region _attrValue		
		public string AttrValue
		{
			get { return _attrValue; }
			set { _attrValue = value; }
		}
		#endregion
		#endregion
		
		#region ICloneable Members
		
		/// <summary>
		/// MemberwiseClone copies all five fields. They are ints and immutable strings, so changing
		/// the clone never changes the original.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		#endregion
	}
}
