using System;

namespace MelvoZa.Data
{
    /// <summary>
    /// A failed data-layer query, with the NHibernate error as its inner exception.
    /// </summary>
    public class DataAccessException : Exception
    {
        public DataAccessException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
