using System;
using System.Collections.Generic;

namespace MelvoZa.ESProvider.Dto
{
    #region 文件操作日志Dto

    /// <summary>
    /// 文件上下文Client向中心推送的文件信息Dto
    /// </summary>
    public class SynWatchFileDto
    {
        /// <summary>
        /// 同步日志ID
        /// </summary>
        public virtual string OpationID { get; set; }

        /// <summary>
        /// 同步日志类型
        ///1.移动
        /// 2.计算树想能-查杀病毒
        /// 3.上传到文件服务器
        /// 4.ES创建日志
        /// 5.创建版本
        ///</summary>
        public virtual int Type { get; set; }
        /// <summary>
        /// 主键Id，
        /// </summary>
        public virtual int ID { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        public virtual string FileName { get; set; }

        /// <summary>
        /// 绝对路径，如果是移动目录，则代表移动后的路径 : /asd/ssd/
        /// </summary>
        public virtual string Path { get; set; }

        /// <summary>
        /// 父级Id
        /// </summary>
        public virtual int ParentId { get; set; }

        /// <summary>
        /// 相对路径
        /// </summary>
        public virtual string RelativePath { get; set; }

        /// <summary>
        /// 同步日志记录的时间
        /// </summary>
        public virtual DateTime DateTime { get; set; }

        /// <summary>
        /// 需要修改的配置文件类型
        /// </summary>
        public List<int> ConcernedType { get; set; }

        /// <summary>
        /// 文件夹重命名之前的文件名称
        /// </summary>
        public virtual string OldName { get; set; }

        /// <summary>
        /// 文件版本号
        /// </summary>
        public virtual int FileVerId { get; set; }
        /// <summary>
        /// 文件修改操作人
        /// </summary>
        public virtual int FileModifyOperator { get; set; }
        /// <summary>
        /// 文件大小
        /// </summary>
        public virtual long FileSize { get; set; }
        /// <summary>
        /// 文件修改时间
        /// </summary>
        public virtual DateTime FileModifyTime { get; set; }
        /// <summary>
        /// 加密后的大小
        /// </summary>
        public virtual long EncryptFileSize { get; set; }
        /// <summary>
        /// 文件所属标记
        /// </summary>
        public virtual int fileIsolation { get; set; }
        /// <summary>
        /// indexTimeStamp同步日志时间戳
        /// </summary>
        public virtual DateTime indexTimeStamp { get; set; }
    }
    #endregion
}
