/*
 * Extends NHibernate's Oracle 10g dialect so that mappings using the native identifier strategy
 * get the enhanced sequence-style generator.
 */
using System;
using NHibernate.Dialect;
using NHibernate.Dialect.Function;
using System.Data.Common;
using NHibernate;
using NHibernate.SqlCommand;
using NHibernate.Type;
using NHibernate.Dialect.Lock;
using NHibernate.Exceptions;
using NHibernate.SqlTypes;

namespace MelvoZa.Data.Helper
{
    public class Oracle10gDialect : NHibernate.Dialect.Oracle10gDialect
    {
        /// <summary>
        /// NHibernate reads this when a mapping asks for native ids, so those ids come from Oracle
        /// sequences.
        /// </summary>
        public override Type NativeIdentifierGeneratorClass
        {
            get { return typeof(NHibernate.Id.Enhanced.SequenceStyleGenerator); }
        }
    }
}
