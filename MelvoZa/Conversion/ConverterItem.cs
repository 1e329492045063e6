/*
 * Describes one converter as stored in the converter config file: identity, per-channel switches,
 * extension lists, priority and named extra settings. Fields marked XmlIgnore are left out of the
 * file and must be filled in by other code, while the rest round-trip through XmlSerializer.
 * Matches tests an extension against the comma-separated SupportExts, and Clone copies every field
 * while sharing the ExtraAttribute and region URL objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace MelvoZa.Conversion
{
    /// <summary>
    /// 每个转换器的对象
    /// </summary>
    [Serializable]
    public class ConverterItem : ICloneable
    {
        /// <summary>
        /// ID，数据库关联
        /// </summary>
        [XmlIgnore] public int Id;

        /// <summary>
        /// 此转换器是否需要对应许可证，null或者“”代表不需要许可证
        /// </summary>
        [XmlIgnore] public string RequiredLicMdlName;

        /// <summary>
        /// 转换器的序号，按这个排序。排在前面的优先级比较高
        /// </summary>
        [XmlAttribute("Priority")] public int Priority;

        /// <summary>
        /// 名称
        /// </summary>
        [XmlAttribute("Name")] public string Name;

        /// <summary>
        /// 对应的类名
        /// </summary>
        [XmlAttribute("Type")] public string Type;

        /// <summary>
        /// 是否启用这个转换器
        /// </summary>
        [XmlAttribute("Enabled")] public bool Enabled;
        
        /// <summary>
        /// 是否在H5浏览器下启用此转换器实现修改预览
        /// 此属性在数据库中没有
        /// </summary>
        [XmlAttribute("H5Enabled")] public bool H5Enabled;

        /// <summary>
        /// 是否启用APP端的预览
        /// </summary>
        [XmlAttribute("APPEnabled")] public bool APPEnabled;

        /// <summary>
        /// 所支持的文件类型，用逗号分隔，数据库的格式是用竖线分隔，这儿要处理一下
        /// </summary>
        [XmlAttribute("DefaultExts")] public string DefaultExts;

        /// <summary>
        /// 所支持的文件类型，用逗号分隔，数据库的格式是用竖线分隔，这儿要处理一下
        /// </summary>
        [XmlAttribute("SupportExts")] public string SupportExts;

        /// <summary>
        /// 一次转换过程是否可并发。
        /// 正常情况下一次转换占用6个cpu，如果设置了允许并发，则可以同时转换3个文件。
        /// </summary>
        [XmlAttribute("MultiThread")] public bool MultiThread;

        /// <summary>
        /// 是否输出到Html
        /// </summary>
        [XmlAttribute("ViewAsHtml")] public bool ViewAsHtml;

        /// <summary>
        /// 缩略图
        /// </summary>
        [XmlIgnore]
        public string ThumbnailExts;

        /// <summary>
        /// 生成缩略 标签
        /// </summary>
        [XmlIgnore]
        public bool EnabledThumbnail;//this attr is the switch of create thumbnail when index doc

        /// <summary>
        /// 是否支持在线编辑 标签
        /// </summary>
        [XmlIgnore]
        public bool OnlineEditing;

        /// <summary>
        /// 协作标识
        /// </summary>
        [XmlIgnore]
        public bool CollaborativeEditing;

        /// <summary>
        /// 一个转换器调用一次转换可以需要的时间，单位为秒
        /// </summary>
        [XmlIgnore]
        public int Timeout;

        [XmlAttribute("PreviewCtrlUri")]
        public string PreviewCtrlUri;

        [XmlAttribute("Description")]
        public string Description;

        /// <summary>
        /// 是否插件模式
        /// </summary>
        [XmlAttribute("IsPlugin")]
        public bool IsPlugin;

        /// <summary>
        /// Serialized as an ExtraAttributes element that holds one Add element per entry, each with
        /// Name, Value and Description attributes.
        /// </summary>
        [XmlArray("ExtraAttributes"), XmlArrayItem("Add", typeof(ExtraAttribute))]
        public List<ExtraAttribute> ExtraAttributes = new List<ExtraAttribute>();

        /// <summary>
        /// Same layout as ExtraAttributes; ConverterRegionPreviewUrl has no XmlAttribute marks, so
        /// its properties are written as child elements of each Add.
        /// </summary>
        [XmlArray("RegionPreviewUrls"), XmlArrayItem("Add", typeof(ConverterRegionPreviewUrl))]
        public List<ConverterRegionPreviewUrl> RegionPreviewUrls = new List<ConverterRegionPreviewUrl>();


        /// <summary>
        /// XmlSerializer needs this parameterless constructor; Priority starts at 0, the same as
        /// the field default.
        /// </summary>
        public ConverterItem()
        {
            this.Priority = 0;
        }

        /// <summary>
        /// DefaultExts and SupportExts both start as defaultExts, so a new item supports exactly
        /// its default extensions; null entries in extraAttrs are skipped rather than stored.
        /// </summary>
        public ConverterItem(bool enabled, string name, string defaultExts, string description, string previewCtrlUri, bool multiThread, bool viewAsHtml, params ExtraAttribute[] extraAttrs)
        {
            this.Enabled = enabled;
            Name = name;
            this.DefaultExts = defaultExts;
            this.SupportExts = defaultExts;
            this.Description = description;
            this.PreviewCtrlUri = previewCtrlUri;
            MultiThread = multiThread;
            this.ViewAsHtml = viewAsHtml;
            this.Priority = 0;
            foreach (ExtraAttribute attr in extraAttrs)
            {
                if (attr != null)
                {
                    this.ExtraAttributes.Add(attr);
                }
            }
        }


        /// <summary>
        /// Checks only SupportExts, not any of the Enabled switches.
        /// </summary>
        public bool Matches(string ext)
        {
            // A null or empty list matches nothing, not even through the wildcard.
            if (string.IsNullOrEmpty(SupportExts))
                return false;
            // Tokens are compared exactly, untrimmed and case-sensitive, so ".DOC" or " .doc" does
            // not match ".doc".
            string[] extArray = SupportExts.Split(',');
            // A ".*" token anywhere in the list makes every extension match, including null.
            if (Array.IndexOf(extArray, ".*") >= 0) return true;
            return Array.IndexOf(extArray, ext) >= 0;
        }

        /// <summary>
        /// Returns true for any input; no list is consulted.
        /// </summary>
        public bool Supports(string ext)
        {
            return true;
        }


        /// <summary>
        /// ExtraAttribute and ConverterRegionPreviewUrl objects are shared with the clone, not
        /// copied, so a value changed on one shows on both; the lists themselves are new.
        /// </summary>
        public object Clone()
        {
            ArrayList attrList = new ArrayList();
            foreach (ExtraAttribute attr in this.ExtraAttributes)
            {
                attrList.Add(attr);
            }
            ExtraAttribute[] extraAttrs = (ExtraAttribute[])attrList.ToArray(typeof(ExtraAttribute));

            // The constructor sets SupportExts from DefaultExts and Priority to 0, so both are
            // overwritten below with this item's real values.
            var cloneConverter = new ConverterItem(this.Enabled, this.Name, this.DefaultExts, this.Description, this.PreviewCtrlUri, this.MultiThread, this.ViewAsHtml, extraAttrs);

            cloneConverter.IsPlugin = this.IsPlugin;
            cloneConverter.Type = this.Type;
            cloneConverter.SupportExts = this.SupportExts;
            cloneConverter.RequiredLicMdlName = this.RequiredLicMdlName;
            // Id is copied as well, so the clone refers to the same database row as the original.
            cloneConverter.Id = this.Id;
            cloneConverter.Priority = this.Priority;
            cloneConverter.H5Enabled = this.H5Enabled;
            cloneConverter.APPEnabled = this.APPEnabled;
            cloneConverter.ThumbnailExts = this.ThumbnailExts;
            cloneConverter.EnabledThumbnail = this.EnabledThumbnail;
            cloneConverter.OnlineEditing = this.OnlineEditing;
            cloneConverter.CollaborativeEditing = this.CollaborativeEditing;
            cloneConverter.Timeout = this.Timeout;
            cloneConverter.RegionPreviewUrls = new List<ConverterRegionPreviewUrl>(this.RegionPreviewUrls);

            return cloneConverter;
        }
    }

    /// <summary>
    /// 转换器区域Url配置项
    /// </summary>
    public class ConverterRegionPreviewUrl
    {
        public virtual int Id { get; set; }
        public virtual int ConfigId { get; set; }
        public virtual int RegionId { get; set; }
        public virtual string PreviewerInternalUrl { get; set; }
        public virtual string PreviewerExternalUrl { get; set; }
    }
}
