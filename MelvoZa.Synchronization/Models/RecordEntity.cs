namespace MelvoZa.Synchronization.Models
{
    using System;
    using MelvoZa.SyncData.Model;

    /// <summary>
    /// 同步记录Entity
    /// </summary>
    public class RecordEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordEntity"/> class.
        /// 构造函数
        /// </summary>
        public RecordEntity()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="model">记录model</param>
        public RecordEntity(SyncRecordModel model)
        {
            // model must not be null; a null argument throws here.
            this.Id = model.Id;
            this.Versions = model.Versions;
            this.Status = model.Status;
            // StatusShow and TypeShow are computed once from the model and do not follow later
            // changes to Status or Type.
            this.StatusShow = this.StatusShowStr(model.Status);
            this.Type = model.Type;
            this.TypeShow = this.TypeShowStr(model.Type);
            this.StartTime = model.StartTime;
            this.EndTime = model.EndTime;
            this.UserCount = model.UserCount;
            this.LogffUserCount = model.LogffUserCount;
            this.PositionCount = model.PositionCount;
            this.PositionDelCount = model.PositionDelCount;
            this.DepartmentCount = model.DepartmentCount;
            this.DepartmentDelCount = model.DepartmentDelCount;
        }

        /// <summary>
        /// Status codes: 0 normal, 1 running, 2 finished, 3 failed. Any other value yields an empty
        /// string, unlike the type mapping, which falls back to "未知".
        /// </summary>
        private string StatusShowStr(int type)
        {
            string str = string.Empty;
            switch (type)
            {
                case 0:
                    str = "正常";
                    break;
                case 1:
                    str = "进行中";
                    break;
                case 2:
                    str = "完成";
                    break;
                case 3:
                    str = "出错";
                    break;
                default:
                    break;
            }

            return str;
        }

        /// <summary>
        /// Source codes: 1 DB, 2 LDAP, 3 AD; any other value shows "未知".
        /// </summary>
        private string TypeShowStr(int type)
        {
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
        /// Gets or sets 同步记录ID
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// Gets or sets 同步版本
        /// </summary>
        public virtual int Versions { get; set; }

        /// <summary>
        /// Gets or sets 同步状态
        /// </summary>
        public virtual int Status { get; set; }

        /// <summary>
        /// Gets or sets 同步状态描述
        /// </summary>
        public virtual string StatusShow { get; set; }

        /// <summary>
        /// Gets or sets 开始时间
        /// </summary>
        public virtual DateTime StartTime { get; set; }

        /// <summary>
        /// Gets or sets 结束时间
        /// </summary>
        public virtual DateTime EndTime { get; set; }

        /// <summary>
        /// Gets or sets 用户数
        /// </summary>
        public virtual int UserCount { get; set; }

        /// <summary>
        /// Gets or sets 离职用户数
        /// </summary>
        public virtual int LogffUserCount { get; set; }

        /// <summary>
        /// Gets or sets 职位数
        /// </summary>
        public virtual int PositionCount { get; set; }

        /// <summary>
        /// Gets or sets 删除职位数
        /// </summary>
        public virtual int PositionDelCount { get; set; }

        /// <summary>
        /// Gets or sets 部门数
        /// </summary>
        public virtual int DepartmentCount { get; set; }

        /// <summary>
        /// Gets or sets 删除部门数
        /// </summary>
        public virtual int DepartmentDelCount { get; set; }

        /// <summary>
        /// Gets or sets 同步来源编号
        /// </summary>
        public virtual int Type { get; set; }

        /// <summary>
        /// Gets or sets 同步来源类型
        /// </summary>
        public virtual string TypeShow { get; set; }
    }
}
