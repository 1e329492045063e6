using System;
using System.Linq.Expressions;
using Newtonsoft.Json;

namespace MelvoZa
{
    /// <summary>
    /// Comparison operators for rule conditions. The stored numbers follow declaration order, from
    /// Equal = 0 to LessEqual = 5, so new members belong at the end.
    /// </summary>
    [Serializable]
    public enum RuleCondintionComparator
    {
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        Equal,
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        NotEqual,
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        Greater,
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        GreaterEqual,
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        Less,
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        LessEqual,
    }

    [Serializable]
    public enum InputMemberType
    {
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        Property,
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        Method
    }

    [Serializable]
    public enum RuleConditionAndOr
    {
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        And,
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        Or
    }

    /// <summary>
    /// Values are pinned at 0 and 1, so stored numbers keep their meaning.
    /// </summary>
    [Serializable]
    public enum PriroRo2RuleType : int
    {
        Default = 0,
        Custom = 1
    }


    /// <summary>
    /// 0 allows both update and upload. 1 and 2 each allow only one of them.
    /// </summary>
    public enum FileOperationTypeMenu : int
    {
        /// <summary>
        /// 更新和上传
        /// </summary>
        UpdateAndUpload = 0,
        /// <summary>
        /// 更新文件
        /// </summary>
        Update = 1,
        /// <summary>
        /// 上传文件
        /// </summary>
        Upload = 2
    }


    /// <summary>
    /// Implicit values run from FA = 0 to KS3 = 5. OBS is pinned at 7, leaving 6 unused, and
    /// S3CompatibleStorage at 1000. Inserting a member before KS3 shifts every stored number after
    /// it.
    /// </summary>
    [Serializable]   
    public enum StoragePlatform
    {
        /// <summary>
        /// FA自主研发存储
        /// </summary>
        FA,
        /// <summary>
        /// FastDFS存储
        /// </summary>
        FastDFS,
        /// <summary>
        /// Ceph存储
        /// </summary>
        Ceph,
        /// <summary>
        /// Swift存储
        /// </summary>
        Swift,
        /// <summary>
        /// 阿里云OSS存储
        /// </summary>
        OSS,
        /// <summary>
        /// 金山云KS3存储
        /// </summary>
        KS3,
        /// <summary>
        /// 华为云OBS存储
        /// </summary>
        OBS=7,
        /// <summary>
        /// S3兼容对象存储
        /// </summary>
        S3CompatibleStorage=1000
    }

    [Serializable]
    public enum StorageMountType
    {
        /// <summary>
        /// 本地目录
        /// </summary>
        Local,
        /// <summary>
        /// NFS挂载
        /// </summary>
        NFS,
        /// <summary>
        /// CIFS挂载
        /// </summary>
        CIFS
    }

    /// <summary>
    /// Backed by ushort. The values 0 to 5 come from declaration order and match the type number in
    /// each comment.
    /// </summary>
    [Serializable]
    public enum StorageRuleType : ushort
    {
        /// <summary>
        /// 上传规则  规则类型:0
        /// </summary>
        UploadRule,
        /// <summary>
        /// 下载规则   规则类型:1
        /// </summary>
        DownloadRule,
        /// <summary>
        /// 存储预览同步规则   规则类型:2
        /// </summary>
        ConversionPreviewRule,
        /// <summary>
        /// 存储预览上传规则   规则类型:3
        /// </summary>
        ConversionUploadRule,
        /// <summary>
        /// 区域同步存储规则   规则类型:4
        /// </summary>
        RegionSyncRule,
        /// <summary>
        /// 区域存储规则   规则类型:5
        /// </summary>
        RegionStorageRule
    }
}
