// Stand-in for Novell.Directory.Ldap's LdapEntry (the package is not served): a DN and the
// attributes a search or read brought back.
using System;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;

namespace Novell.Directory.Ldap
{
    public class LdapEntry
    {
        private readonly Dictionary<string, LdapAttribute> _attributes = new Dictionary<string, LdapAttribute>(StringComparer.OrdinalIgnoreCase);

        /// <summary>An entry with only a DN, not read from the server.</summary>
        public LdapEntry(string dn)
        {
            DN = dn;
        }

        internal LdapEntry(SearchResultEntry entry)
        {
            DN = entry.DistinguishedName;
            foreach (string name in entry.Attributes.AttributeNames)
            {
                _attributes[name] = new LdapAttribute(entry.Attributes[name]);
            }
        }

        public string DN { get; }

        /// <summary>The attribute of that name (any case), or null when the entry has none or the name is empty.</summary>
        public LdapAttribute getAttribute(string attrName)
        {
            if (string.IsNullOrEmpty(attrName))
            {
                return null;
            }
            LdapAttribute attribute;
            return _attributes.TryGetValue(attrName, out attribute) ? attribute : null;
        }
    }
}
