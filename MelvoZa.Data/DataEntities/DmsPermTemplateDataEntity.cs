/*
 * Describes a permission template by id and name, with an owner type and an owner id that may each
 * be absent. Each of these optional values has a NotNull flag, and the flag is raised whenever the
 * matching value is assigned. Clone copies all fields.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// DmsPermTemplateDataEntity
	/// </summary>
	[Serializable]
	public class DmsPermTemplateDataEntity : ICloneable
	{
		protected int _templateId;
		protected string _templateName;
		/// <summary>
		/// While this is false, TemplateOwnerType still returns its last stored value (0 by
		/// default), so callers must check the flag first.
		/// </summary>
		protected bool _templateOwnerTypeNotNull;
		protected int _templateOwnerType;
		protected bool _templateOwnerIdNotNull;
		protected int _templateOwnerId;

		/// <summary>
		/// 安全模板ID
		/// </summary>
		public int TemplateId
		{
			get
			{
				return _templateId;
			}
			set
			{
				_templateId = value;
			}
		}
		/// <summary>
		/// 安全模板名称
		/// </summary>
		public string TemplateName
		{
			get
			{
				return _templateName;
			}
			set
			{
				_templateName = value;
			}
		}
		/// <summary>
		/// 拥有者类型
		/// </summary>
		public bool TemplateOwnerTypeNotNull
		{
			get
			{
				return _templateOwnerTypeNotNull;
			}
			set
			{
				_templateOwnerTypeNotNull = value;
			}
		}

		/// <summary>
		/// 拥有者类型
		/// </summary>
		public int TemplateOwnerType
		{
			get
			{
				return _templateOwnerType;
			}
			set
			{
				// Assigning 0 still marks the owner type as present, so 0 and "not set" stay
				// distinct only through this flag.
				_templateOwnerTypeNotNull = true;
				_templateOwnerType = value;
			}
		}
		/// <summary>
		/// 拥有者Id
		/// </summary>
		public bool TemplateOwnerIdNotNull
		{
			get
			{
				return _templateOwnerIdNotNull;
			}
			set
			{
				_templateOwnerIdNotNull = value;
			}
		}

		/// <summary>
		/// 拥有者Id
		/// </summary>
		public int TemplateOwnerId
		{
			get
			{
				return _templateOwnerId;
			}
			set
			{
				// Same rule as the owner type: the setter raises the flag, and clearing the flag
				// later keeps the stored id.
				_templateOwnerIdNotNull = true;
				_templateOwnerId = value;
			}
		}

		public object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
