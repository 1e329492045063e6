/*
 * Builds on NHibernate's MySQL 5.5 dialect, giving longer strings a VARCHAR column and, for one
 * configured database type, millisecond-precision datetimes.
 */
using NHibernate.Dialect;
using System;
using System.Data;
using NHibernate.Mapping;
namespace MelvoZa.Data.Helper
{
    public class MySQL56Dialect : NHibernate.Dialect.MySQL55Dialect
    {
        public MySQL56Dialect()
        {
            // Strings mapped with a length up to 2000 become VARCHAR(n), where NHibernate replaces
            // $l with that length.
            RegisterColumnType(DbType.String, 2000, "VARCHAR($l)");
            // In every other case DateTime keeps the mapping inherited from the base dialect.
            if (PriroRo2Utility.DatabaseType == (int)DatabaseType.MySql5)
            {
                RegisterColumnType(System.Data.DbType.DateTime, "datetime(3)");
            }
        }
    }
}
