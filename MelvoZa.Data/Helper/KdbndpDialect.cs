/*
 * Extends the base Kdbndp dialect, changing only which generator class NHibernate uses for native
 * identifiers.
 */
using System;
using NHibernate.Id;
using NHibernate.Id.Enhanced;

namespace MelvoZa.Data.Helper
{
    public class KdbndpDialect : NHibernate.Dialect.KdbndpDialect
    {
        public override Type NativeIdentifierGeneratorClass
        {
            // Mappings declaring the native generator therefore get sequence-style identifiers.
            get { return typeof(SequenceStyleGenerator); }
        }

        public KdbndpDialect()
            : base()
        {
        }
    }
}
