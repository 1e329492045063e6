/*
 * Maps the dms_unionsync table. Each row has a generated id and the server_name, sync_server,
 * server_username and server_pwd columns, each a string of at most 50 characters.
 */
using System;
using NHibernate;
using NHibernate.Mapping.Attributes;
using System.Xml.Serialization;
using Newtonsoft.Json;
namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// dms_unionsync
    /// </summary>
    [Serializable]
    [Class(Table = "dms_unionsync")]
    public partial class DmsUnionSyncDataEntity
    {
        /// <summary>
        /// The Description attributes are System.ComponentModel metadata that code can read by
        /// reflection; the NHibernate mapping does not use them.
        /// </summary>
        [Id(0, Name = "SyncId", TypeType = typeof(int), Column = "sync_id")]
        [Key(1)]
        [Generator(2, Class = "native")]
        [Param(3, Name = "sequence_name", Content = "S_dms_unionsync")]
        [System.ComponentModel.Description("id")]
        public virtual int SyncId { get; set; }
        [Property(Name = "ServerName", TypeType = typeof(string), Column = "server_name", Length = 50)]
        [System.ComponentModel.Description("服务名称")]
        public virtual string ServerName { get; set; }
        [Property(Name = "SyncServer", TypeType = typeof(string), Column = "sync_server", Length = 50)]
        [System.ComponentModel.Description("同步服务地址")]
        public virtual string SyncServer { get; set; }
        [Property(Name = "ServerUserName", TypeType = typeof(string), Column = "server_username", Length = 50)]
        [System.ComponentModel.Description("服务用户名")]
        public virtual string ServerUserName { get; set; }
        /// <summary>
        /// This is mapped as an ordinary string column, so whatever text is set is written to
        /// server_pwd as it is.
        /// </summary>
        [Property(Name = "ServerPwd", TypeType = typeof(string), Column = "server_pwd", Length = 50)]
        [System.ComponentModel.Description("服务密码")]
        public virtual string ServerPwd { get; set; }
    }
}
