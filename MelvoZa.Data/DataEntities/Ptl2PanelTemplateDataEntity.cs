/*
 * Carries a panel template record with an ID, a title, a site, a type and a configuration string.
 * The site and type values each have a NotNull flag, so a caller can tell a real zero from a value
 * that was never given. Assigning TemplateSite or TemplateType raises the matching flag.
 */
using System;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	public class Ptl2PanelTemplateDataEntity: ICloneable
	{

		protected int _templateId = 0;

		protected string _templateTitle = null;

		protected bool _templateSiteNotNull = false;

		protected int _templateSite = 0;

		protected bool _templateTypeNotNull = false;

		protected int _templateType = 0;

		protected string _templateConfig = null;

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

		public string TemplateTitle 
		{
			get
			{
				return _templateTitle;
			}
			set
			{
				_templateTitle = value;
			}
		}

		public bool TemplateSiteNotNull 
		{
			get
			{
				return _templateSiteNotNull;
			}
			set
			{	_templateSiteNotNull = value;
			}
		}

		public int TemplateSite 
		{
			get
			{
				return _templateSite;
			}
			set
			{
				// The flag becomes true on any assignment, 0 included. It goes back to false only
				// when TemplateSiteNotNull is set directly.
				_templateSiteNotNull = true;
				_templateSite = value;
			}
		}

		public bool TemplateTypeNotNull 
		{
			get
			{
				return _templateTypeNotNull;
			}
			set
			{	_templateTypeNotNull = value;
			}
		}

		public int TemplateType 
		{
			get
			{
				return _templateType;
			}
			set
			{
				_templateTypeNotNull = true;
				_templateType = value;
			}
		}

		public string TemplateConfig 
		{
			get
			{
				return _templateConfig;
			}
			set
			{
				_templateConfig = value;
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
