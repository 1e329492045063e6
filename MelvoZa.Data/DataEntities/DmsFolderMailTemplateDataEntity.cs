using System;
using NHibernate;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
	[Serializable]
	[Class(Table = "dms_foldermailtemplate")]
    public class DmsFolderMailTemplateDataEntity

	{
		#region Persistent Properties
		
        /// <summary>
        /// Five-column key: the same template name can exist per instance, folder, category and
        /// language.
        /// </summary>
        [CompositeId(1)]
        [KeyProperty(2, Name = "InstanceId", Column = "instance_id", TypeType = typeof(int))]
        [KeyProperty(3, Name = "FolderId", Column = "folder_id", TypeType = typeof(int))]  
        [KeyProperty(4, Name = "TemplateCategory", Column = "template_category", TypeType = typeof(string), Length = 50)]
        [KeyProperty(5, Name = "TemplateName", Column = "template_name", TypeType = typeof(string), Length = 50)]
        [KeyProperty(6, Name = "LanguageCode", Column = "language_code", TypeType = typeof(string), Length = 50)]
		public virtual int InstanceId{get; set;}

        [Column(Name = "FolderId")]
        public virtual int FolderId{get; set;}

        [Column(Name = "TemplateCategory", Length = 50)]
        public virtual string TemplateCategory{get; set;}

        [Column(Name = "TemplateName", Length = 50)]
		public virtual string TemplateName{get; set;}

        [Column(Name = "LanguageCode", Length = 50)]
		public virtual string LanguageCode{get; set;}

		/// <summary>
		/// Stored as a character large object so template bodies longer than ordinary string
		/// columns fit.
		/// </summary>
		[Property(Type = "StringClob", Column = "template_content", Length = 20000)]
        public virtual string TemplateContent{get; set;}

		[Property(TypeType=typeof(string), Length=200, Column="template_title")]
        public virtual string TemplateTitle{get; set;}

        #endregion

        #region Equals and HashCode
        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // Hash is built from the composite key, so instances with identical keys match.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + InstanceId;
                hash = hash * 31 + FolderId;
                hash = hash * 31 + (TemplateCategory == null ? 0 : TemplateCategory.GetHashCode());
                hash = hash * 31 + (TemplateName == null ? 0 : TemplateName.GetHashCode());
                hash = hash * 31 + (LanguageCode == null ? 0 : LanguageCode.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// Returns a value indicating whether this instance is equal to a specified object.
        /// </summary>
        /// <param name="obj">An object to compare to this instance.</param>
        /// <returns>
        /// true if <paramref name="obj"/> is a <see cref="DmsFolderMailTemplateDataEntity"/> and equal to this instance; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            DmsFolderMailTemplateDataEntity other = obj as DmsFolderMailTemplateDataEntity;
            if (other == null) return false;
            return InstanceId == other.InstanceId
                && FolderId == other.FolderId
                && string.Equals(TemplateCategory, other.TemplateCategory)
                && string.Equals(TemplateName, other.TemplateName)
                && string.Equals(LanguageCode, other.LanguageCode);
        }
        #endregion
    }
}
