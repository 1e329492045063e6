/*
 * Subclasses NHibernate's SQL Server 2008 dialect and adds nothing, so choosing this type gives
 * the stock dialect's behaviour from this namespace.
 */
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
    public class MsSql2008Dialect : NHibernate.Dialect.MsSql2008Dialect
    {

    }
}
