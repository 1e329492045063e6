/*
 * Maps one row of the dms_annotationcomment table to an object through NHibernate attributes, so
 * the attribute library builds the mapping from these properties instead of a separate mapping
 * file. A comment row points at a file version, a file, an annotation and another comment only
 * through plain integer columns, with no mapped associations. Every property is virtual so
 * NHibernate can create proxies that override it.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// MelvoZa.Data.DataEntities.DmsAnnotationCommentDataEntity 
    /// </summary>
    [Serializable]
    [Class(Table = "dms_annotationcomment")]
    public class DmsAnnotationCommentDataEntity
   {

        /// <summary>
        /// CommentId's key.    
        /// </summary>
        [Id(Column = "CommentId", Name = "CommentId", TypeType = typeof(int), Length = 10)]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_annotation_comment")]
        public virtual int CommentId
        {
            // The native generator lets the database dialect choose how new ids are made; the
            // Param at position 3 nests inside the Generator at position 2 and names the sequence
            // used when the dialect relies on sequences.
            get;set;
         }
		
        /// <summary>
        /// FileVerId's key.    
        /// </summary>
        [Property(Column = "FileVerId", TypeType = typeof(int), Length= 10, Index="ix_dms_annotation_comment_file_ver_id")]
        public virtual int FileVerId
        {
            // This is the only column besides the id that the mapping indexes, under the name
            // ix_dms_annotation_comment_file_ver_id, when the schema is generated from these
            // attributes.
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
            // Marked Obsolete, so code that reads or writes it gets a compiler warning, yet it
            // stays mapped to the UserId column and is still loaded and saved.
            get;set;
         }

        [Property(Column = "UserIdentityId", TypeType = typeof(int), Length = 10)]
        public virtual int UserIdentityId { get; set; }

        [Property(Column = "UserName", TypeType = typeof(string), Length = 255)]
        public virtual string UserName { get; set; }

        /// <summary>
        /// AnnotationId's key.    
        /// </summary>
        [Property(Column = "AnnotationId", TypeType = typeof(int), Length= 10)]
        public virtual int AnnotationId
        {
            get;set;
         }
		
        /// <summary>
        /// ReplyToCommentId's key.    
        /// </summary>
        [Property(Column = "ReplyToCommentId", TypeType = typeof(int), Length= 10)]
        public virtual int ReplyToCommentId
        {
            // Only an integer id is stored; the mapping links nothing here, so reaching the
            // replied-to comment takes a separate lookup by this value.
            get;set;
         }
		
        /// <summary>
        /// DateTimeCreated's key.    
        /// </summary>
        [Property(Column = "DateTimeCreated", TypeType = typeof(DateTime))]
        public virtual DateTime DateTimeCreated
        {
            get;set;
         }
		
        /// <summary>
        /// CommentAnonymous's key.    
        /// </summary>
        [Property(Column = "CommentAnonymous", TypeType = typeof(bool), Length= 1)]
        public virtual bool CommentAnonymous
        {
            get;set;
         }
		
        /// <summary>
        /// CommentContent's key.    
        /// </summary>
        [Property(Column = "CommentContent", TypeType = typeof(string), Length= 4000)]
        public virtual string CommentContent
        {
            get;set;
         }
    }
}
