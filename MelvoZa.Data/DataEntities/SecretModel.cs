/*
 * Maps the org_secret table, where each row ties a client, given by id, type and name, to a user
 * account and user id. Each row also holds a last time, a creation time and an IsStart flag. The
 * constructor copies a SecretInfo DTO field by field and casts its ClientType enum to int. The
 * string ID has no generator, so the DTO must carry it.
 */
using MelvoZa.Dto.Org;
using Newtonsoft.Json;
using System;
using System.Dynamic;

namespace MelvoZa.Data.DataEntities
{
    [NHibernate.Mapping.Attributes.Class(Table = "org_secret")]
    [Serializable]
    public class SecretModel
    {
        public SecretModel()
        {
        }
        /// <summary>
        /// Copies all nine mapped properties from the DTO; info must not be null.
        /// </summary>
        public SecretModel(MelvoZa.Dto.Org.SecretInfo info)
        {
            ID = info.ID;
            ClientId = info.ClientId;
            ClientName = info.ClientName;
            ClientType = (int)info.ClientType;
            LastTime = info.LastTime;
            CreateTime = info.CreateTime;
            UserAccount = info.UserAccount;
            UserId = info.UserId;
            IsStart = info.IsStart;
        }

        /// <summary>
        /// Assigned key with no generator, so it must be set before saving.
        /// </summary>
        [NHibernate.Mapping.Attributes.Id(0, Name = "ID", Column = "secret_id", TypeType = typeof(string), Length = 100)]
        [NHibernate.Mapping.Attributes.Key(1)]
        public virtual string ID { get; set; }
        /// <summary>
        /// ClientId, ClientType, UserAccount and UserId each have their own single-column index, so
        /// searches can filter on any one of them.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "ClientId", Column = "secret_clientid", Index = "idx_secret_clientid", TypeType = typeof(string), Length = 200)]
        public virtual string ClientId { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "ClientType", Column = "secret_clienttype", Index = "idx_secret_clienttype", TypeType = typeof(int))]
        public virtual int ClientType { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "ClientName", Column = "secret_clientname", TypeType = typeof(string), Length = 100)]
        public virtual string ClientName { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "UserAccount", Column = "secret_useraccount", Index = "idx_secret_useraccount", TypeType = typeof(string), Length = 100)]
        public virtual string UserAccount { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "UserId", Column = "secret_userid", Index = "idx_secret_userid", TypeType = typeof(string), Length = 100)]
        public virtual string UserId { get; set; }
        /// <summary>
        /// LastTime and CreateTime are non-nullable, so unset values stay DateTime.MinValue.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "LastTime", Column = "secret_lasttime", TypeType = typeof(DateTime))]
        public virtual DateTime LastTime { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "CreateTime", Column = "secret_createtime", TypeType = typeof(DateTime))]
        public virtual DateTime CreateTime { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "IsStart", Column = "secret_isstart", TypeType = typeof(bool))]
        public virtual bool IsStart { get; set; }



    }
}
