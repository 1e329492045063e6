/*
 * Configures NHibernate to reach the Kdbndp provider, whose connection and command types are
 * loaded by name through reflection. Parameters appear as "@name" in SQL but as bare names on the
 * parameter objects. Before execution, enum values held in Int32 parameters become plain integers,
 * and batching goes through the driver's own batcher factory.
 */
using System;
using NHibernate.AdoNet;
using NHibernate.SqlCommand;
using NHibernate.SqlTypes;
using System.Data.Common;
using NHibernate.Dialect;
using System.Data;
using NHibernate.Util;

namespace NHibernate.Driver
{
	/// <summary>
	/// A NHibernate Driver for using the Kdbndp DataProvider
	/// </summary>
	public class KdbndpDriver : ReflectionBasedDriver, IEmbeddedBatcherFactoryProvider
	{
		public KdbndpDriver()
			: base(
				"Kdbndp",
				"Kdbndp",
				"Kdbndp.KdbndpConnection",
				"Kdbndp.KdbndpCommand")
		{
		}

		private static readonly SqlType GuidSqlType = new SqlType(DbType.Binary, 16);

		public override bool UseNamedPrefixInSql
		{
			get { return true; }
		}

		public override bool UseNamedPrefixInParameter
		{
			get { return false; }
		}

		public override string NamedPrefix
		{
			get { return "@"; }
		}

		protected override void InitializeParameter(DbParameter dbParam, string name, SqlType sqlType)
        {
			base.InitializeParameter(dbParam, name, sqlType);

		}

		public override void AdjustCommand(DbCommand command)
		{
			foreach (DbParameter dbParam in command.Parameters)
			{
				// For an Int32 parameter holding an enum member whose underlying value is 2, the
				// cast stores the int 2 in its place.
				if (dbParam.DbType == DbType.Int32 && dbParam.Value.GetType().IsEnum)
				{
					dbParam.Value = (int)dbParam.Value;
				}
			}

			base.AdjustCommand(command);
		}

        protected override void OnBeforePrepare(DbCommand command)
        {
            base.OnBeforePrepare(command);
        }

		/// <summary>
		/// The KdbndpDriver provides its own batcher factory.
		/// </summary>
		Type IEmbeddedBatcherFactoryProvider.BatcherFactoryClass
		{
			get { return typeof(KdbndpBatchingBatcherFactory); }
		}
	}
}
