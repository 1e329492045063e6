/*
 * Maps one row of the log_dump table for NHibernate through mapping attributes, using virtual
 * auto-properties so the class can be proxied. The file path, file name and creation time columns
 * each declare a named index for schema generation.
 */
namespace MelvoZa.Data.DataEntities
{
    using NHibernate.Mapping.Attributes;
    using System;

    [Serializable, Class(Table="log_dump")]
    public class LogDumpModel
	{
        /// <summary>
        /// The native generator lets the dialect choose how keys are made; the sequence name
        /// S_log_dump and initial value 1 are used when the dialect makes native use a sequence.
        /// </summary>
        [Id(0, Name = "LogDumpId", Column = "logdump_id", TypeType = typeof(int)),
        Key(1),Generator(2, Class = "native"), Param(3, Name = "sequence_name", Content = "S_log_dump"),
         Param(4, Name = "initial_value", Content = "1")]
        public virtual int LogDumpId
        {
            get;
            set;
        }

        /// <summary>
        /// The property name LogDumType maps the logdump_type column.
        /// </summary>
        [Property(Column = "logdump_type", TypeType = typeof(int))]
        public virtual int LogDumType
        {
            get;
            set;
        }

        [Property(Column = "user_id", TypeType = typeof(string), Length = 100)]
        public virtual string UserId
        {
            get;
            set;
        }

        /// <summary>
        /// User name and account are limited to 10 characters by the mapped length, while UserId
        /// allows 100.
        /// </summary>
        [Property(Column = "user_name", TypeType = typeof(string), Length = 10)]
        public virtual string UserName
        {
            get;
            set;
        }

        [Property(Column = "user_account", TypeType = typeof(string), Length = 10)]
        public virtual string UserAccount
        {
            get;
            set;
        }

        /// <summary>
        /// The column is declared with an explicit varchar(2000) SQL type instead of TypeType and
        /// Length, and it receives its own index.
        /// </summary>
        [Property, Column(Name = "file_path", SqlType = "varchar(2000)", Index = "ix_log_dump_file_path")]
        public virtual string FilePath
        {
            get;
            set;
        }

        [Property, Column(Name = "file_name", SqlType = "varchar(2000)", Index = "ix_log_dump_file_name")]
        public virtual string FileName
        {
            get;
            set;
        }

        /// <summary>
        /// The DateTime type is non-nullable, so an unset creation time is written as
        /// DateTime.MinValue.
        /// </summary>
        [Property(Column = "logDump_createTime", TypeType = typeof(DateTime), Index = "ix_log_dump_createtime")]
        public virtual DateTime LogDumpCreateTime
        {
            get;
            set;
        }
    }
}
