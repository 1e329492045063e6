/*
 * Maps one row of the dms_annotation table through NHibernate attributes: a mark placed on one
 * page of a file version, with its position and size, a numeric type and a text payload. Rows in
 * dms_annotationcomment refer back to it through their AnnotationId. Properties are virtual so
 * NHibernate proxies can override them.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// MelvoZa.Data.DataEntities.DmsAnnotationDataEntity 
    /// </summary>
    [Serializable]
    [Class(Table = "dms_annotation")]
    public class DmsAnnotationDataEntity
   {

        /// <summary>
        /// AnnotationId's key.    
        /// </summary>
        [Id(Column = "AnnotationId", Name = "AnnotationId", TypeType = typeof(int), Length = 10)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_annotation")]
        public virtual int AnnotationId
        {
            // New ids come from the native generator; the S_dms_annotation sequence named in the
            // nested Param applies only when the dialect makes the generator use sequences.
            get;set;
         }
		
        /// <summary>
        /// FileVerId's key.    
        /// </summary>
        [Property(Column = "FileVerId", TypeType = typeof(int), Length= 10, Index="ix_dms_annotation_file_ver_id")]
        public virtual int FileVerId
        {
            // Indexed as ix_dms_annotation_file_ver_id in the generated schema, the one indexed
            // column besides the id.
            get;set;
         }
		
        /// <summary>
        /// FileId's key.    
        /// </summary>
        [Property(Column = "FileId", TypeType = typeof(int), Length= 10)]
        public virtual int FileId
        {
            get;set;
         }
		
        /// <summary>
        /// UserId's key.    
        /// </summary>
        [Obsolete]
        [Property(Column = "UserId", TypeType = typeof(string), Length= 50)]
        public virtual string UserId
        {
            // Obsolete only to the compiler; the mapping still reads and writes the UserId column
            // of up to 50 characters alongside UserIdentityId and UserName.
            get;set;
         }
        [Property(Column = "UserIdentityId", TypeType = typeof(int), Length = 10)]
        public virtual int UserIdentityId { get; set; }
        [Property(Column = "UserName", TypeType = typeof(string), Length = 255)]
        public virtual string UserName { get; set; }
        /// <summary>
        /// DateTimeCreated's key.    
        /// </summary>
        [Property(Column = "DateTimeCreated", TypeType = typeof(DateTime))]
        public virtual DateTime DateTimeCreated
        {
            get;set;
         }
		
        /// <summary>
        /// AnnotationPageNo's key.    
        /// </summary>
        [Property(Column = "AnnotationPageNo", TypeType = typeof(int), Length= 10)]
        public virtual int AnnotationPageNo
        {
            get;set;
         }
		
        /// <summary>
        /// AnnotationTop's key.    
        /// </summary>
        [Property(Column = "AnnotationTop", TypeType = typeof(decimal), Precision= 18, Scale= 17)]
        public virtual decimal AnnotationTop
        {
            // Precision 18 with scale 17 leaves a single digit before the decimal point, so the
            // column holds values under 10 in magnitude, such as 0.12345678901234567, while a
            // value like 12.5 does not fit. AnnotationLeft, AnnotationWidth and AnnotationHeight
            // carry the same limits.
            get;set;
         }
		
        /// <summary>
        /// AnnotationLeft's key.    
        /// </summary>
        [Property(Column = "AnnotationLeft", TypeType = typeof(decimal), Precision= 18, Scale= 17)]
        public virtual decimal AnnotationLeft
        {
            get;set;
         }
		
        /// <summary>
        /// AnnotationWidth's key.    
        /// </summary>
        [Property(Column = "AnnotationWidth", TypeType = typeof(decimal), Precision= 18, Scale= 17)]
        public virtual decimal AnnotationWidth
        {
            get;set;
         }
		
        /// <summary>
        /// AnnotationHeight's key.    
        /// </summary>
        [Property(Column = "AnnotationHeight", TypeType = typeof(decimal), Precision= 18, Scale= 17)]
        public virtual decimal AnnotationHeight
        {
            get;set;
         }
		
        /// <summary>
        /// AnnotationType's key.    
        /// </summary>
        [Property(Column = "AnnotationType", TypeType = typeof(int), Length= 10)]
        public virtual int AnnotationType
        {
            get;set;
         }
		
        /// <summary>
        /// AnnotationContent's key.    
        /// </summary>
        [Property(Column = "AnnotationContent", TypeType = typeof(string), Length= 8000)]
        public virtual string AnnotationContent
        {
            // Length 8000 is the declared column size, twice the 4000 given to comment text in
            // dms_annotationcomment.
            get;set;
         }
    }
}
