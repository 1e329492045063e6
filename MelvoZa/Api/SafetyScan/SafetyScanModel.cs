/*
 * Holds safety-scan data: a scan policy, a scanning client's version and address, a scan run
 * record and a local access-control rule. The policy and the record check themselves through
 * CheckParam, which returns false with the message of the first rule that fails, and true with an
 * empty message otherwise. All four classes are marked Serializable, and the policy leaves
 * ParentDeptId out of JSON.
 */
using Newtonsoft.Json;
using System;

namespace MelvoZa.Api.SafetyScan
{
    /// <summary>
    /// 安全扫描策略
    /// </summary>
    [Serializable]
    public class PriroRo2SafetyScan
    {
        public int Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 所属部门
        /// </summary>
        public int DeptId { get; set; }
        /// <summary>
        /// 部门父级ID（无需设置）
        /// </summary>
        [JsonIgnore]
        public int ParentDeptId { get; set; }
        /// <summary>
        /// 文件格式
        /// </summary>
        public string FileFormat { get; set; }
        /// <summary>
        /// 大小
        /// </summary>
        public long FileSize { get; set; }
        /// <summary>
        /// 文件大小单位 1B，2Kb，3MB，4G
        /// </summary>
        public string FileSizeUnit { get; set; }
        /// <summary>
        /// 文件方案存储位置
        /// </summary>
        public string StoragePath { get; set; }
        /// <summary>
        /// 存储路径名称
        /// </summary>
        public string StoragePathName { get; set; }
        /// <summary>
        /// 上限
        /// </summary>
        public long UploadLimit { get; set; }
        /// <summary>
        /// 单位 1B，2Kb，3MB，4G
        /// </summary>
        public string UploadLimitUnit { get; set; }
        /// <summary>
        /// 采集计划（1:全盘扫描-2:定时扫描-3:U盘扫描）
        /// </summary>
        public string Plans { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public bool Status { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 文件过滤目录
        /// </summary>
        public string FilterDirectory { get; set; }
        /// <summary>
        /// 统计的文件类型（文件夹和文件）
        /// </summary>
        public bool UploadType { get; set; }
        /// <summary>
        /// 统计文件有效期（数组）
        /// </summary>
        public string UserRange { get; set; }
        /// <summary>
        /// 成员名称（冗余字段编辑返回数据回显的）
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 安全域信息
        /// </summary>
        public string MemberInfo { get; set; }
        /// <summary>
        /// 排除安全域
        /// </summary>
        public string ExcludeDomain { get; set; }

        /// <summary>
        /// Rules run in a fixed order: Id (only when chId is true), Name, FileFormat, both units,
        /// then Plans. A policy with Id 0 and no Name fails on the Id when chId is true, and on the
        /// Name when chId is false. FileSize and UploadLimit are not checked, so 0 passes.
        /// </summary>
        public bool CheckParam(out string message,  bool chId = true)
        {
            message = "";
            if (chId && this.Id <= 0)
            {
                message = "策略不存在";
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.Name))
            {
                message = "策略名称必填";
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.FileFormat))
            {
                message = "文件格式必填";
                return false;
            }
            // A blank value in either unit field fails with the same message.
            if (string.IsNullOrWhiteSpace(this.FileSizeUnit) || string.IsNullOrWhiteSpace(this.UploadLimitUnit))
            {
                message = "单位必填";
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.Plans))
            {
                message = "采集计划必填";
                return false;
            }
            return true;
        }
    }
    [Serializable]
    public class Priroro2SafetyScanClientInfo
    {
        /// <summary>
        /// Being const, it belongs to the type and is not part of an instance's JSON.
        /// </summary>
        public const string Key = "_safetyScanClientInfo01";
        /// <summary>
        /// 版本
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 端Ipv4地址
        /// </summary>
        public string Address { get; set; }
    }


    /// <summary>
    /// 安全扫描记录
    /// </summary>
    [Serializable]
    public class SafetyScanRecord
    {
        /// <summary>
        /// 扫描目录
        /// </summary>
        public string RootPath { set; get; }
        /// <summary>
        /// 端IP地址
        /// </summary>
        public string Addr { set; get; }
        /// <summary>
        /// 计划名称
        /// </summary>
        public string User { set; get; }
        /// <summary>
        /// Left unset it stays DateTime.MinValue, which CheckParam rejects.
        /// </summary>
        public DateTime LastTime { get; set; }
        /// <summary>
        /// 文件数量
        /// </summary>
        public long Nums { get; set; }
        /// <summary>
        /// 扫描结果 0 失败 1 成功
        /// </summary>
        public bool Result { set; get; }
        /// <summary>
        /// 扫描结果
        /// </summary>
        public string ResultExt
        {
            // Derived only from Result: false gives the failure text and true the success text.
            get
            {
                if (this.Result == false) return "失败";
                return "成功";
            }
            // The setter discards its value, so deserialising a ResultExt never changes Result.
            set
            {

            }
        }
        /// <summary>
        /// 扫描结果
        /// </summary>
        public string Ext { set; get; }

        /// <summary>
        /// 采集方式
        /// </summary>
        public int AcquisitionMethod { get; set; }

        /// <summary>
        /// Only Addr and LastTime are checked; RootPath, Nums and the other fields may be empty or
        /// zero.
        /// </summary>
        public bool CheckParam(out string message)
        {
            message = "";
            if (string.IsNullOrWhiteSpace(this.Addr))
            {
                message = "端ip地址必填";
                return false;
            }
            // An unset time falls in year 1, so it fails; any time from year 2 on passes.
            if (this.LastTime.Year <= 1)
            {
                message = "扫描时间错误";
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// 本地扫描管控
    /// </summary>
    [Serializable]
    public class ScanLocalControl
    {
        /// <summary>
        /// Scope, access types, paths and processes are kept as raw strings; nothing here parses or
        /// checks them.
        /// </summary>
        public int ScanLocalControlId { get; set; }

        public string UserScope { get; set; }
        public string DisallowedAccessType { get; set; }
        public string AllowAccessPaths { get; set; }
        public string AllowAccessProcess { get; set; }
        public bool IsEnabled { get; set; }
        public int CreateOperator { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ModifyTime { get; set; }
        public int ModifyOperator { get; set; }

        /// <summary>
        /// 管控主体，用逗号分隔
        /// </summary>
        public string MemberInfo { get; set; }

        /// <summary>
        /// 主体名称信息 逗号分隔
        /// </summary>
        public string MemberNames { get; set; }
    }
}
