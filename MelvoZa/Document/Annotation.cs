/*
 * Data contracts for a page annotation and what it contains, written under the short lowercase
 * member names given in each DataMember attribute. Annotation places a box on one page using
 * fractions of the page size and points to an AnnotationContent, which carries text, a list of
 * shapes, or an SvgPath made of a start point and a path string. Members marked EmitDefaultValue =
 * true are always written, even as 0 or null; the others are left out of the output when they hold
 * their type's default.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MelvoZa.Document
{
    /// <summary>
    /// Position and size are fractions of the page, so the drawn box depends on the rendered page:
    /// Left 0.1 and Width 0.5 on a page 600 wide start at 60 and span 300.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Annotation
    {
        /// <summary>
        /// 注释内容GUID
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "id")]
        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// 注释所在文件的版本ID
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "fileVerId")]
        public int FileVerId
        {
            get;
            set;
        }

        /// <summary>
        /// 文件ID
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "fileId")]
        public int FileId
        {
            get;
            set;
        }

        /// <summary>
        /// 所在页码，以0开始
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "pageIndex")]
        public int PageIndex
        {
            get;
            set;
        }

        /// <summary>
        /// 注释内容顶端距离该页顶部的百分比（0～1）
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "top")]
        public decimal Top
        {
            get;
            set;
        }

        /// <summary>
        /// 注释内容左边距离该页左边的百分比（0～1）
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "left")]
        public decimal Left
        {
            get;
            set;
        }

        /// <summary>
        /// 注释内容宽度占该页宽度的百分比（0～1）
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "width")]
        public decimal Width
        {
            get;
            set;
        }

        /// <summary>
        /// 注释内容高度占该页高度的百分比（0～1）
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "height")]
        public decimal Height
        {
            get;
            set;
        }

        /// <summary>
        /// 批注类型（1：普通批注，2：手工签批文字，3：手工签批图形）
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "type")]
        public int Type
        {
            // No code here limits Type to the listed codes; any int is stored and serialized as
            // is.
            get;
            set;
        }

        /// <summary>
        /// 注释所含内容
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "contents")]
        public AnnotationContent Contents
        {
            // Because defaults are emitted, a null Contents is written out as an explicit null
            // rather than dropped.
            get;
            set;
        }

        /// <summary>
        /// 批注发表人的ID
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "userId")]
        public int UserId
        {
            // A UserId of 0 is omitted from the output; reading it back still yields 0, since a
            // missing int member keeps its default.
            get;
            set;
        }

        /// <summary>
        /// 批注发表人的姓名
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "userName")]
        public string UserName
        {
            get;
            set;
        }

        /// <summary>
        /// 批注的创建时间
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "dateTimeCreated")]
        public DateTime DateTimeCreated
        {
            // A DateTimeCreated equal to DateTime.MinValue is left out of the output.
            get;
            set;
        }

        /// <summary>
        /// 指示是否可以编辑
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "editable")]
        public bool Editable
        {
            // Editable is only written when true; an absent member reads back as false.
            get;
            set;
        }

        /// <summary>
        /// 首条评论的ID
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "firstCommentId")]
        public int FirstCommentId
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Every member is omitted when null, so content holding only text serializes with just the
    /// text member.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AnnotationContent
    {
        /// <summary>
        /// 文本型批注的内容
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "text")]
        public string Text
        {
            get;
            set;
        }

        /// <summary>
        /// 批注图形PathGeometry
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "shapes")]
        public List<AnnotationShape> Shapes
        {
            get;
            set;
        }

        /// <summary>
        /// 批注SVG图形
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "path")]
        public SvgPath Path
        {
            get;
            set;
        }
    }


    /// <summary>
    /// On the wire the start point and the path string appear under the one-letter names s and v.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SvgPath
    {
        /// <summary>
        /// SVG的起始点
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "s")]
        public SvgPathStartPoint Point { get; set; }
        /// <summary>
        /// SVG中的图形
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "v")]
        public string Value { get; set; }
    }

    /// <summary>
    /// EmitDefaultValue = false on these decimals drops a coordinate of exactly 0, which reads back
    /// as 0 anyway.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SvgPathStartPoint
    {
        /// <summary>
        /// 相对于原始文件X点
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "x")]
        public decimal X { get; set; }
        /// <summary>
        /// 相对于原始文件Y点
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Name = "y")]
        public decimal Y { get; set; }
    }


}
