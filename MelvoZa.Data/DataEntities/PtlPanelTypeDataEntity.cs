/*
 * Describes a panel type keyed by a string code: its name, CSS and script file paths, an XML
 * description, the composite handler type string and whether the type can be extended. Categories
 * and panels refer to a type through this string code. No field is parsed or checked.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	///<summary>
	/// 门户栏目类型表
	///</summary>	
	[Serializable]
	public class PtlPanelTypeDataEntity: ICloneable
	{

		protected string _typeId = null;

		protected string _typeName = null;

		protected string _typeCssFile = null;

		protected string _typeJsFile = null;

		protected string _typeXml = null;

		protected string _typeCsTypeName = null;

		protected bool _typeCanExtend = false;

		/// <summary>
		/// 类型编码
		/// </summary>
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

		/// <summary>
		/// 类型名称
		/// </summary>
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

		/// <summary>
		/// 栏目类型的CSS客户端文件路径
		/// </summary>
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

		/// <summary>
		/// 栏目类型的Ajax客户端参数文件路径
		/// </summary>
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

		/// <summary>
		/// 栏目类型描述信息，XML格式
		/// </summary>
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

		/// <summary>
		/// 栏目类型的处理类的完整名字:应用程序接口类型|处理类名字
		/// MelvoZa.Service.TpPanelType*TpPanelNewMsgDto|NetReusables.Services.SystemCategoryService
		/// </summary>
		public string TypeCsTypeName 
		{
			get
			{
				return _typeCsTypeName;
			}
			// The setter stores the string as it is; nothing here splits it at the '|' or checks
			// that the named types exist.
			set
			{
				_typeCsTypeName = value;
			}
		}

		/// <summary>
		/// 指示是否可以扩展该类型：用户可修改标题，但不能添加、删除选项
		/// </summary>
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

		public object Clone()
		{
			return this.MemberwiseClone();
		}

		#endregion
	}
}
