/*
 * Maps the dms_template table with a four-part composite key of instance, category, name and
 * language code, so one template body exists per combination. NHibernate needs a composite-key
 * entity to compare and hash by key, and the two overrides do this over the same four values.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace MelvoZa.Data.DataEntities
{
	/// <summary>
	/// dms_template
	/// </summary>
	[Serializable]
	[Class(Table="dms_template")]
	public partial class DmsTemplateDataEntity
	{
	    /// <summary>
	    /// Orders 1 to 5 put CompositeId first and the four KeyProperty elements inside it. For
	    /// example, instance 1 with one category and name in two languages is two rows.
	    /// </summary>
	    [CompositeId(1)]
        [KeyProperty(2, Name = "InstanceId", TypeType = typeof(int), Column = "instance_id")]
        [KeyProperty(3, Name = "TemplateCategory", Column = "template_category", TypeType = typeof(string))]
        [KeyProperty(4, Name = "TemplateName", Column = "template_name", TypeType = typeof(string))]
        [KeyProperty(5, Name = "LanguageCode", Column = "language_code", TypeType = typeof(string))]
        public virtual int InstanceId { get; set; }
	    [Column(Name = "TemplateCategory", Length = 50)]
	    public virtual string TemplateCategory { get; set; }
	    [Column(Name = "TemplateName", Length = 50)]
	    public virtual string TemplateName { get; set; }
	    [Column(Name = "LanguageCode", Length = 50)]
	    public virtual string LanguageCode { get; set; }
		/// <summary>
		/// No TypeType is given, so the type comes from the string property, and 20000 sets the
		/// column size in schema export.
		/// </summary>
		[Property(Name="TemplateContent",Length=20000,Column="template_content")]
		public virtual string TemplateContent { get; set; }

	    /// <summary>
	    /// Hash of the composite key, so two loads of the same key hash alike.
	    /// </summary>
	    public override int GetHashCode()
	    {
	        // HashCode.Combine accepts null strings and uses a seed chosen per process, so hash
	        // values must not be stored or compared across runs.
	        return HashCode.Combine(InstanceId, TemplateCategory, TemplateName, LanguageCode);
	    }

	    /// <summary>
	    /// Key equality; the same template from two sessions compares equal.
	    /// </summary>
	    public override bool Equals(object obj)
	    {
	        // String == is ordinal and case-sensitive, so keys that differ only in letter case are
	        // unequal here.
	        return obj is DmsTemplateDataEntity other && InstanceId == other.InstanceId && TemplateCategory == other.TemplateCategory && TemplateName == other.TemplateName && LanguageCode == other.LanguageCode;
	    }
	}
}
