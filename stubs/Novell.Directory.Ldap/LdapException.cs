// Stand-in for Novell.Directory.Ldap's LdapException (the package is not served): a failed LDAP
// call with its LDAP result code.
using System;

namespace Novell.Directory.Ldap
{
    public class LdapException : Exception
    {
        internal LdapException(int resultCode, string message, Exception inner)
            : base("LDAP error " + resultCode + ": " + message, inner)
        {
            ResultCode = resultCode;
        }

        /// <summary>The LDAP result code: 49 invalid credentials, 32 no such object, 4 size limit exceeded, 81 server down, ...</summary>
        public int ResultCode { get; }
    }
}
