// Stand-in for Novell.Directory.Ldap's LdapSearchConstraints (the package is not served): the
// settings the LDAP sync sets on a search.
namespace Novell.Directory.Ldap
{
    public class LdapSearchConstraints
    {
        /// <summary>Most entries the server is asked for; 0 or int.MaxValue: no limit.</summary>
        public int MaxResults { get; set; } = 1000;

        /// <summary>Seconds the server may spend on the search; 0: no limit.</summary>
        public int ServerTimeLimit { get; set; }

        /// <summary>Entries asked for per page of a paged search; 0: 1000.</summary>
        public int BatchSize { get; set; }

        /// <summary>Kept as set; referrals are never followed.</summary>
        public int HopLimit { get; set; }
    }
}
