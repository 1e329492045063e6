/*
 * Describes a panel type keyed by a string ID: its display name, paths for a CSS file and a script
 * file, an XML description, a type name string and whether the type can be extended. Every field
 * starts as null or false, and no property checks its input.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class Ptl2PanelTypeDataEntity: ICloneable
	{

		protected string _typeId = null;

		protected string _typeName = null;

		protected string _typeCssFile = null;

		protected string _typeJsFile = null;

		protected string _typeXml = null;

		protected string _typeCsTypeName = null;

		protected bool _typeCanExtend = false;

		public string TypeId 
		{
			get
			{
				return _typeId;
			}
			set
			{
				_typeId = value;
			}
		}

		public string TypeName 
		{
			get
			{
				return _typeName;
			}
			set
			{
				_typeName = value;
			}
		}

		public string TypeCssFile 
		{
			get
			{
				return _typeCssFile;
			}
			set
			{
				_typeCssFile = value;
			}
		}

		public string TypeJsFile 
		{
			get
			{
				return _typeJsFile;
			}
			set
			{
				_typeJsFile = value;
			}
		}

		public string TypeXml 
		{
			get
			{
				return _typeXml;
			}
			set
			{
				_typeXml = value;
			}
		}

		public string TypeCsTypeName 
		{
			get
			{
				return _typeCsTypeName;
			}
			set
			{
				_typeCsTypeName = value;
			}
		}

		public bool TypeCanExtend 
		{
			get
			{
				return _typeCanExtend;
			}
			set
			{
				_typeCanExtend = value;
			}
		}

		#region ICloneable Members

		/// <summary>
		/// MemberwiseClone copies every field, so the copy's string fields point to the same
		/// instances as the original's. Strings are immutable, so setting a property on the copy
		/// only replaces the copy's own reference.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}

		#endregion
	}
}
