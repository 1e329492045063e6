/*
 * Maps the dms_mqmsg table, one row per message keyed by a string MsgId, holding its type, status,
 * service name, message name, create and update times and a text body of up to 10000 characters.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// ServiceName and CreateTime carry the same Index name, so schema export builds one index
    /// ix__dms_mqmsg__createtime_servicename covering both columns, which serves lookups by service
    /// name and creation time.
    /// </summary>
    [Serializable]
    [Class(Table = "dms_mqmsg")]
    public class DmsMQMessageDataEntity
    {
        //消息ID
        [Id(0, Column = "msg_id", Name = "MsgId", TypeType = typeof(string))]
        [Key(1)]
        public virtual string MsgId { get; set; }
        //消息类型
        [Property(Column = "msg_type", TypeType = typeof(int))]
        public virtual int MsgType { get; set; }
        //消息状态 0:未读 1:已读
        [Property(Column = "msg_status", TypeType = typeof(int))]
        public virtual int MsgStatus { get; set; }
        //消息服务名称
        [Property(Column = "service_name", TypeType = typeof(string), Length = 60,Index = "ix__dms_mqmsg__createtime_servicename")]
        public virtual string ServiceName { get; set; }
        //消息名称
        [Property(Column = "msg_name", TypeType = typeof(string), Length = 50)]
        public virtual string MsgName { get; set; }
        //创建事件时间
        [Property(Column = "create_time", TypeType = typeof(DateTime), Index = "ix__dms_mqmsg__createtime_servicename")]
        public virtual DateTime CreateTime { get; set; }
        //更新事件时间
        [Property(Column = "update_Time", TypeType = typeof(DateTime))]
        public virtual DateTime UpdateTime { get; set; }
        //消息内容
        [Property(Column = "msg_content", TypeType = typeof(string), Length = 10000)]
        public virtual string MsgContent { get; set; }


    }
}
