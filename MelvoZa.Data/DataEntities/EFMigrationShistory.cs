/*
 * Maps two migration bookkeeping tables. One is keyed by migration id and stores a product
 * version; mig_history is keyed by module id and stores a version, master flag, update time,
 * random key and integer stamp.
 */
using System;
using NHibernate.Mapping.Attributes;

namespace MelvoZa.Data.DataEntities
{
    /// <summary>
    /// The backticks make NHibernate quote the name with the dialect's quote characters, so the
    /// name with leading underscores reaches the database unchanged.
    /// </summary>
    [Class(Table = "`__efmigrationshistory`")]
    [Serializable]
    public class EFMigrationShistory
    {
        /// <summary>
        /// There is no generator, so the caller assigns the key, at most 95 characters.
        /// </summary>
        [Id(0, Name = "MigrationId", TypeType = typeof(string), Column = "MigrationId", Length = 95)]
        [Key(1)]
        public virtual string MigrationId { get; set; }
        [Property(Column = "ProductVersion", TypeType = typeof(string), Length = 32)]
        public virtual string ProductVersion { get; set; }
    }

    [Class(Table = "mig_history")]
    [Serializable]
    public class MigrationHistory
    {
        /// <summary>
        /// This key is also assigned by the caller and limited to 50 characters.
        /// </summary>
        [Id(0, Name = "ModuleId", TypeType = typeof(string), Column = "module_id", Length = 50)]
        [Key(1)]
        public virtual string ModuleId { get; set; }
        [Property(Column = "version", TypeType = typeof(string), Length = 50)]
        public virtual string Version { get; set; }
        [Property(Column = "is_master", TypeType = typeof(bool))]
        public virtual bool IsMasterModule { get; set; }
        [Property(Column = "last_updatetime", TypeType = typeof(DateTime))]
        public virtual string LastUpdateTime { get; set; }
        [Property(Column = "rand_key", TypeType = typeof(string), Length = 50)]
        public virtual string RandKey { get; set; }
        [Property(Column = "stamp", TypeType = typeof(int))]
        public virtual int Stamp { get; set; }
    }
}
