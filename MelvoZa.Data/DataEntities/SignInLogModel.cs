/*
 * Maps the org_authlog table of sign-in attempts and builds an entity from a SignLogDto of the
 * ESProvider layer, converting each field to its column type. The id and the time go through
 * Convert, and the client type and result enums are cast to int. UserIdentityId is copied but has
 * no mapping attribute, so it is not stored in this table.
 */
using MelvoZa.ESProvider;
using MelvoZa.ESProvider.Dto;
using System;

namespace MelvoZa.Data.DataEntities
{
    [NHibernate.Mapping.Attributes.Class(Table = "org_authlog")]
    [Serializable]
    public class SignInLogModel
    {
        public SignInLogModel()
        {

        }

        /// <summary>
        /// Convert.ToInt64 and Convert.ToDateTime return 0 and DateTime.MinValue for null, and
        /// throw FormatException when given text that does not parse.
        /// </summary>
        public SignInLogModel(SignLogDto log)
        {
            ID = Convert.ToInt64(log.Id);
            Account = log.Account;
            ClientType = (int)log.ClientType;
            AppId = log.AppId;
            Ip = log.Ip;
            SignInResult = (int)log.Result;
            SignInTime = Convert.ToDateTime(log.SignInTime);
            JsonContent = log.JsonContent;
            UserIdentityId = log.UserIdentityId;
        }

        /// <summary>
        /// Native key on a 64-bit long column, using S_org_authlog_sequence on sequence-based
        /// dialects.
        /// </summary>
        [NHibernate.Mapping.Attributes.Id(0, Name = "ID", Column = "sign_id", TypeType = typeof(long))]
        [NHibernate.Mapping.Attributes.Key(1)]
        [NHibernate.Mapping.Attributes.Generator(2, Class = "native")]
        [NHibernate.Mapping.Attributes.Param(3, Name = "sequence_name", Content = "S_org_authlog_sequence")]
        public virtual long ID { get; set; }
        /// <summary>
        /// Account and Ip are NotNull and capped at 50 characters, so a null or longer value may be
        /// rejected by the database.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "Account", Column = "sign_account", TypeType = typeof(string), NotNull = true, Length = 50)]
        public virtual string Account { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "ClientType", Column = "sign_clientType", TypeType = typeof(int))]
        public virtual int ClientType { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "SignInResult", Column = "sign_result", TypeType = typeof(int), NotNull = true)]
        public virtual int SignInResult { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "SignInTime", Column = "sign_time", TypeType = typeof(DateTime), NotNull = true)]
        public virtual DateTime SignInTime { get; set; }
        [NHibernate.Mapping.Attributes.Property(Name = "AppId", Column = "sign_appId", TypeType = typeof(string), Length = 50)]
        public virtual string AppId { get; set; }
        /// <summary>
        /// Without a Property attribute this value exists only on the object and is not written to
        /// org_authlog.
        /// </summary>
        public virtual int UserIdentityId { get; set; }

        [NHibernate.Mapping.Attributes.Property(Name = "Ip", Column = "sign_clientIp", TypeType = typeof(string), NotNull = true, Length = 50)]
        public virtual string Ip { get; set; }
        /// <summary>
        /// JsonContent is limited to 500 characters.
        /// </summary>
        [NHibernate.Mapping.Attributes.Property(Name = "JsonContent", Column = "sign_jsoncontent", TypeType = typeof(string), Length = 500)]
        public virtual string JsonContent { get; set; }
    }
}
