// Stand-in for Novell.Directory.Ldap's LdapSearchResults (the package is not served): the
// entries of one search, then the error the search ended with, if any.
using System.Collections.Generic;
using System.DirectoryServices.Protocols;

namespace Novell.Directory.Ldap
{
    public class LdapSearchResults
    {
        private readonly Queue<LdapEntry> _entries = new Queue<LdapEntry>();
        private LdapException _error;

        internal LdapSearchResults()
        {
        }

        internal void Add(SearchResultEntryCollection entries)
        {
            foreach (SearchResultEntry entry in entries)
            {
                _entries.Enqueue(new LdapEntry(entry));
            }
        }

        internal void Fail(LdapException error)
        {
            _error = error;
        }

        /// <summary>true while an entry or the closing error is still to come from next().</summary>
        public bool hasMore()
        {
            return _entries.Count > 0 || _error != null;
        }

        /// <summary>The next entry; after the last one, throws the search's error once, then "no more results" (94).</summary>
        public LdapEntry next()
        {
            if (_entries.Count > 0)
            {
                return _entries.Dequeue();
            }
            if (_error != null)
            {
                LdapException error = _error;
                _error = null;
                throw error;
            }
            throw new LdapException(94, "no more search results", null);
        }
    }
}
