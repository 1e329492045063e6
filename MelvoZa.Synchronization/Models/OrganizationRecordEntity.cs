/*
 * Turns a stored SyncOrganizationRecordModel into a display row. The constructor copies each field
 * and fills the two text columns by looking up the numeric source type and operation type in
 * private switch tables. The parameterless constructor leaves every property at its default, for
 * callers that fill the entity themselves.
 */
namespace MelvoZa.Synchronization.Models
{
    using System;
    using MelvoZa.SyncData.Model;

    /// <summary>
    /// 组织机构操作记录Entity
    /// </summary>
    public class OrganizationRecordEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrganizationRecordEntity"/> class.
        /// 构造函数
        /// </summary>
        public OrganizationRecordEntity()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="model">记录操作model</param>
        public OrganizationRecordEntity(SyncOrganizationRecordModel model)
        {
            // A null model throws NullReferenceException here, before any property is set.
            this.Id = model.Id;
            this.RecordTitle = model.RecordTitle;
            this.RecordTime = model.RecordTime;
            this.RecordType = model.RecordType;
            this.Type = model.Type;
            // The source label comes from the code: for example, 2 gives "LDAP" and 7 gives "未知".
            this.TypeShow = this.TypeShowStr(model.Type);
            this.RecordOperationType = model.RecordOperationType;
            // The operation label comes from the code: 4 gives "错误", and 1 to 3 give add, delete
            // (deregister) and modify.
            this.RecordOperationTypeShow = this.RecrdShowType(model.RecordOperationType);
            this.RecordCentent = model.RecordCentent;
        }

        /// <summary>
        /// Codes outside 1 to 4, including 0 and negatives, fall through to default and keep the
        /// initial "未知".
        /// </summary>
        private string RecrdShowType(int type)
        {
            string str = "未知";
            switch (type)
            {
                case 1:
                    str = "新增";
                    break;
                case 2:
                    str = "删除(注销)";
                    break;
                case 3:
                    str = "修改";
                    break;
                case 4:
                    str = "错误";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// This is the same code-to-label table as TypeShowStr in LogEntity and RecordEntity, so a
        /// new source code has to be added to each of them for the labels to agree.
        /// </summary>
        private string TypeShowStr(int type)
        {
            // Starting at "未知" means the result is never null, even for codes no case matches.
            string str = "未知";
            switch (type)
            {
                case 1:
                    str = "DB";
                    break;
                case 2:
                    str = "LDAP";
                    break;
                case 3:
                    str = "AD";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// 日志ID
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// 记录标题
        /// </summary>
        public virtual string RecordTitle { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public virtual DateTime RecordTime { get; set; }

        /// <summary>
        /// 同步类型 //同步方式(1 增量 2 全量)
        /// </summary>
        public virtual int RecordType { get; set; }

        /// <summary>
        /// 记录操作类型(1 新增 2 删除 3 修改 4 错误)
        /// </summary>
        public virtual int RecordOperationType { get; set; }

        /// <summary>
        /// 记录操作类型描述
        /// </summary>
        public virtual string RecordOperationTypeShow { get; set; }

        /// <summary>
        /// 记录内容
        /// </summary>
        public virtual string RecordCentent { get; set; }

        /// <summary>
        /// (1 DB  2 LDAP , 3 AD)
        /// </summary>
        public virtual int Type { get; set; }

        /// <summary>
        /// Gets or sets 类型描述
        /// </summary>
        public virtual string TypeShow { get; set; }
    }
}
