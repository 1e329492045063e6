/*
 * Extends NHibernate's DM dialect so that mappings using the native identifier strategy get
 * NHibernate's enhanced sequence-style generator.
 */
using System;
using NHibernate.Dialect;
using NHibernate.Dialect.Function;
using NHibernate;
using NHibernate.SqlCommand;
using NHibernate.Type;
using NHibernate.Dialect.Lock;
using NHibernate.Util;
using NHibernate.SqlTypes;
using System.Data.Common;
using NHibernate.Exceptions;


namespace MelvoZa.Data.Helper
{
    public class DmDialect : NHibernate.Dialect.DmDialect
    {
        /// <summary>
        /// NHibernate reads this when a mapping asks for the native id generator, so native ids on
        /// this database come from sequences.
        /// </summary>
        public override Type NativeIdentifierGeneratorClass
        {
            get { return typeof(NHibernate.Id.Enhanced.SequenceStyleGenerator); }
        }
    }
}
