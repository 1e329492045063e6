/*
 * Holds a permission setting for an account over a Start to End window, with a remark, an
 * authority flag, and the ids and times of the creator and of the current operator.
 */
using MessagePack;
using System;

namespace MelvoZa.Dto.Org
{
    [Serializable]
    public class InWriterPermissionSettingInfo
    {

        public InWriterPermissionSettingInfo() { }

        public virtual int ID { get; set; }

        public virtual string Account { get; set; }

        public virtual DateTime Start { get; set; }

        public virtual DateTime End { get; set; }

        public virtual string Remark { get; set; }

        public virtual int CurOperatorId { get; set; }

        public virtual DateTime CurTime { get; set; }

        public virtual int CreateUserId { get; set; }

        public virtual DateTime CreateTime { get; set; }

        public virtual bool IsAuthority { get; set; }
    }
}
