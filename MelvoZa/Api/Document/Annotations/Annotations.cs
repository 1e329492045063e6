using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MelvoZa.Api.Document.Annotations
{
    /// <summary>
    /// 文件批注处理人
    /// </summary>
    [Serializable]
    [DataContract]
    public class Processor
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        [DataMember(Name = "id")]
        public string Id { get; set; }

        /// <summary>
        /// 用户Guid
        /// </summary>
        [DataMember(Name = "guid")]
        public string Guid { get; set; }

        /// <summary>
        /// 身份Id
        /// </summary>
        [DataMember(Name = "identityId")]
        public int IdentityId { get; set; }

        /// <summary>
        /// 成员类型，1：用户；2：部门；3：角色；6：用户组
        /// </summary>
        [DataMember(Name = "memberType")]
        public int MemberType { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        [DataMember(Name = "text")]
        public string Text { get; set; }

        /// <summary>
        /// 所属部门，如多个用“，”隔开
        /// </summary>
        [DataMember(Name = "attributes")]
        public object Attributes { get; set; }
    }

    /// <summary>
    /// 文件批注查询条件
    /// </summary>
    public class QueryRequest
    {
        /// <summary>
        /// 文件id
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// 文件版本id
        /// </summary>
        public int? FileVerId { get; set; }

        /// <summary>
        /// 批注类型，默认为全部，1：全部；2：普通批注；3：屏幕截图；4：图片批注；5：审批。
        /// </summary>
        public int AnnotationType { get; set; }

        /// <summary>
        /// 创建批注的用户id
        /// </summary>
        public int CreatorId { get; set; }

        /// <summary>
        /// 批注内容
        /// </summary>
        public string AnnotationDesc { get; set; }

        /// <summary>
        /// 最近天数
        /// </summary>
        public int LastDays { get; set; }

        /// <summary>
        /// 排序字段
        /// </summary>
        public string OrderBy { get; set; }

        /// <summary>
        /// 是否降序
        /// </summary>
        public bool Descending { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 页大小
        /// </summary>
        public int PageSize { get; set; }
    }

    /// <summary>
    /// 截图批注
    /// </summary>
    public class ScreenshotAnnotation : AnnotationBase
    {
        /// <summary>
        /// 批注描述
        /// </summary>
        public string AnnotationDesc { get; set; }
        /// <summary>
        /// 截图标注
        /// </summary>
        public string[] Captures { get; set; }
        /// <summary>
        /// 处理人
        /// </summary>
        public List<Processor> Processors { get; set; }
        /// <summary>
        /// 元数据
        /// </summary>
        public object Metadatas { get; set; }
    }
}
