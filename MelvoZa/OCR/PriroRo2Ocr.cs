/*
 * Data shapes for OCR: per-folder strategies, recognition tasks, task search filters, recognition
 * types with attribute and image-region settings, and the request and response of the OCR API.
 * PriroRo2OCRTaskSearchModel extends the shared filter with file name, creator and time-range
 * criteria. Its constructor opens every time range fully and sets paging defaults, and it parses a
 * comma-separated creator string into ids on demand. Output models derive from stored types and
 * add display-only fields. Apart from those defaults and that parsing, the types only store what
 * callers assign.
 */
namespace MelvoZa.OCR
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Linq.Expressions;

    /// <summary>
    /// Strategy row made of integer settings tied to a folder; every property is virtual, so a
    /// subclass can override any of them.
    /// </summary>
    [Serializable]
    public class PriroRo2OCRStrategy
    {
        public virtual int FileCreateOperator { get; set; }

        public virtual int FolderId { get; set; }

        public virtual int ModeImage { get; set; }

        public virtual int ModePdf { get; set; }

        public virtual int OcrType { get; set; }

        public virtual int OcrTypeId { get; set; }

        public virtual int StrategyId { get; set; }
    }

    /// <summary>
    /// OCR task for one file version, holding file details, recognition and check status, error
    /// information and the metadata type it targets. MetaTypeId and MetaTypeName are its only
    /// non-virtual members.
    /// </summary>
    [Serializable]
    public class PriroRo2OCRTask
    {
        public virtual int FileCreateOperator { get; set; }

        public virtual System.DateTime FileCreateTime { get; set; }

        public virtual int FileId { get; set; }

        public virtual string FileName { get; set; }

        public virtual string FileExtName { get; set; }

        public virtual long FileSize { get; set; }

        public virtual string FileVerNum { get; set; }

        public virtual int FileVerId { get; set; }

        public virtual int OcrCheckState { get; set; }

        public virtual int OcrCheckUserId { get; set; }

        public virtual System.DateTime OcrCheckTime { get; set; }

        public virtual int OcrType { get; set; }

        public virtual int OcrTypeId { get; set; }

        public string MetaTypeId { get; set; }

        public string MetaTypeName { get; set; }

        public virtual int RegionId { get; set; }

        public virtual int TaskError { get; set; }

        public virtual int TaskStatus { get; set; }

        public virtual System.DateTime OcrTime { get; set; }

        public virtual int TaskId { get; set; }

        public virtual string TaskErrorMsg { get; set; }
    }

    /// <summary>
    /// Shared filter fields. All of them start at 0, including pageNum and pageSize, unless a
    /// derived constructor sets them.
    /// </summary>
    public class PriroRo2OCRTaskSearchBaseModel
    {
        public int ocrType { get; set; }

        public int taskStatus { get; set; }

        public int checkState { get; set; }

        public int pageNum { get; set; }

        public int pageSize { get; set; }
    }

    public class PriroRo2OCRTaskSearchModel : PriroRo2OCRTaskSearchBaseModel
    {
        /// <summary>
        /// Gives each time range its own StartEndTime covering the whole DateTime range, and sets
        /// page 1 with 20 rows. ocrType, taskStatus and checkState stay 0.
        /// </summary>
        public PriroRo2OCRTaskSearchModel()
        {
            ocrTime = new StartEndTime();
            fileTime = new StartEndTime();
            pageNum = 1;
            pageSize = 20;
        }

        public string fileName { get; set; }

        public string metaId { get; set; }

        public StartEndTime ocrTime { get; set; }

        public string fileCreater { get; set; }

        /// <summary>
        /// Parses fileCreater as comma-separated integers on every read and returns a new list each
        /// time, so editing the result does not change fileCreater. For example, "3,7,12" gives [3,
        /// 7, 12], and "3, 7" also parses because surrounding spaces are accepted. Null or empty
        /// input gives an empty list. An empty or non-numeric entry, as in "3,,7", makes
        /// Convert.ToInt32 throw FormatException.
        /// </summary>
        public List<int> fileCreaterList
        {
            get
            {
                if (string.IsNullOrEmpty(fileCreater))
                {
                    return new List<int>();
                }

                return fileCreater.Split(',').ToList().Select(x => Convert.ToInt32(x)).ToList();
            }
        }

        public StartEndTime fileTime { get; set; }

        public string errorMsg { get; set; }
    }

    public class PriroRo2OCRTaskSearchForContentModel
    {
        public virtual int FileId { get; set; }

        public virtual int FileVerId { get; set; }

        public virtual int RegionId { get; set; }
    }

    /// <summary>
    /// Ids starts as an empty list, so it is not null on a new instance, though the setter accepts
    /// null.
    /// </summary>
    public class PriroRo2OCRTaskSearchTModel
    {
        public PriroRo2OCRTaskSearchTModel()
        {
            Ids = new List<int>();
        }

        public List<int> Ids { get; set; }

        public virtual int OcrType { get; set; }

        public virtual int TaskStatus { get; set; }

        public virtual int OcrCheckState { get; set; }
    }

    /// <summary>
    /// The defaults form an open range. start is the first day DateTime supports, and end is
    /// midnight at the start of the last day it supports, so a time later on that last day falls
    /// after end.
    /// </summary>
    public class StartEndTime
    {
        public StartEndTime()
        {
            this.start = DateTime.MinValue.Date;
            this.end = DateTime.MaxValue.Date;
        }

        public DateTime start { get; set; }

        public DateTime end { get; set; }
    }

    public class PriroRo2OCRTaskDiscernModel
    {
        public int OcrType { get; set; }

        public int Type { get; set; } // 0部分 1全部

        public string Ids { get; set; }
    }

    public class PriroRo2OCRTaskVerifiedModel
    {
        public int Type { get; set; } // 0部分 1全部

        public string Ids { get; set; }
    }

    /// <summary>
    /// Task output that adds the creator's display name to the inherited task fields.
    /// </summary>
    public class PriroRo2OCRTaskOutModel : PriroRo2OCRTask
    {
        public string FileCreaterName { get; set; }
    }

    public class PriroRo2OCRTaskCountOutModel
    {
        public int Success { get; set; }

        public int Wait { get; set; }

        public int Error { get; set; }
    }

    /// <summary>
    /// TypeConfigList starts empty, but ImageConfigList is not initialised and is null on a new
    /// instance. TypeConfig and ImageConfig are string members kept beside those lists, and nothing
    /// in this class converts between the strings and the lists.
    /// </summary>
    [Serializable]
    public class PriroRo2OCRType
    {
        public PriroRo2OCRType()
        {
            TypeConfigList = new List<PriroRo2OCRTypeConfig>();
        }

        public virtual string FileKey { get; set; }

        public virtual string MetaTypeId { get; set; }

        public virtual string MetaTypeName { get; set; }

        public virtual int StorageId { get; set; }

        public virtual int TypeId { get; set; }

        public virtual string TypeName { get; set; }

        public virtual int TypeState { get; set; }

        public virtual string TypeConfig { get; set; }

        public virtual List<PriroRo2OCRTypeConfig> TypeConfigList { get; set; }

        public virtual string TypeImage { get; set; }

        public virtual byte[] TypeImageData { get; set; }

        /// <summary>
        /// Nullable, so it can hold no value, unlike the other DateTime members in this file.
        /// </summary>
        public DateTime? TypeImageModifyTime { get; set; }

        public virtual string TypeImageModifyTimestamp { get; set; }

        public virtual string TypeDesc { get; set; }

        public virtual bool IsEditImage { get; set; }

        public virtual string ImageConfig { get; set; }

        public virtual List<Priroro2OCRImageConfig> ImageConfigList { get; set; }
    }

    [Serializable]
    public class PriroRo2OCRTypeConfig
    {
        public virtual string attrId { get; set; }

        public virtual string attrName { get; set; }

        public virtual string attrValue { get; set; }
    }

    public class PriroRo2OCRTypeConfigOutModel : PriroRo2OCRTypeConfig
    {
        public virtual bool isBind { get; set; }
    }

    [Serializable]
    public class Priroro2OCRImageConfig
    {
        /// <summary>
        /// Sets both flags to false, which matches their language defaults.
        /// </summary>
        public Priroro2OCRImageConfig()
        {
            isSelected = false;
            isDelete = false;
        }

        public virtual string key { get; set; }

        public virtual string value { get; set; }

        public virtual string range { get; set; }

        public virtual bool isSelected { get; set; }

        public virtual bool isDelete { get; set; }
    }

    public class Priroro2OCRImageConfigOutModel : Priroro2OCRImageConfig
    {
        public virtual string attrId { get; set; }
    }

    [Serializable]
    public class MetaTypeModel
    {
        public MetaTypeModel()
        {
            this.MetaAttrList = new List<MetaAttrModel>();
        }

        public string TypeId { get; set; }

        public string TypeName { get; set; }

        public List<MetaAttrModel> MetaAttrList { get; set; }
    }

    public class MetaAttrModel
    {
        public string AttrId { get; set; }

        public string AttrName { get; set; }

        public string AttrValue { get; set; }
    }

    public class OcrApiParameter
    {
        public string data { get; set; }

        public string filePath { get; set; }

        public string fileExportPath { get; set; }

        public string exportType { get; set; }

        public string discernType { get; set; }

        public List<string[]> rois { get; set; }

        /// <summary>
        /// 请求参数图片Base64
        /// </summary>
        public string input_base64 { get; set; }
        /// <summary>
        /// 文本行参数
        /// </summary>
        public string box_norm { get; set; }
    }

    /// <summary>
    /// API response: isSuccess, code and context describe the outcome, and data carries the
    /// recognition output. Nothing here creates data, so it is null unless filled in.
    /// </summary>
    public class OcrResult
    {
        public Data data { get; set; }

        public bool isSuccess { get; set; }

        public string context { get; set; }

        public string code { get; set; }
    }

    public class Data
    {
        public string[] classes { get; set; }

        public List<string[]> rois { get; set; }

        public float angle { get; set; }

        public string outfile { get; set; }

        public int[] scores { get; set; }

        //框体
        public object[] body_detect { get; set; }

        public string image { get; set; }
    }
}
