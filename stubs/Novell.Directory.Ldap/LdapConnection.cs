// Stand-in for Novell.Directory.Ldap's LdapConnection (the package is not served): the members
// the LDAP sync calls, written over System.DirectoryServices.Protocols, which does the LDAP work.
using System;
using System.Linq;
using System.Net;
using System.DirectoryServices.Protocols;
using Protocols = System.DirectoryServices.Protocols;

namespace Novell.Directory.Ldap
{
    public class LdapConnection : IDisposable
    {
        /// <summary>Search scope "one level". The callers also pass 0 (base) and 2 (subtree) as numbers.</summary>
        public const int SCOPE_ONE = 1;

        private Protocols.LdapConnection _connection;

        /// <summary>true: LDAPS (TLS from the start).</summary>
        public bool SecureSocketLayer { get; set; }

        /// <summary>Milliseconds; the client waits this long for the bind and for each request. 0 keeps the default.</summary>
        public int ConnectionTimeout { get; set; }

        /// <summary>
        /// Sets up the connection to host:port (LDAP v3, referrals not followed). The network
        /// connection itself opens at Bind, so an unreachable server shows there. A null host
        /// throws ArgumentNullException, as the socket of the package does.
        /// </summary>
        public void Connect(string host, int port)
        {
            ArgumentNullException.ThrowIfNull(host);
            Disconnect();
            var connection = new Protocols.LdapConnection(new LdapDirectoryIdentifier(host, port));
            connection.SessionOptions.ProtocolVersion = 3;
            connection.SessionOptions.SecureSocketLayer = SecureSocketLayer;
            connection.SessionOptions.ReferralChasing = ReferralChasingOptions.None;
            if (ConnectionTimeout > 0)
            {
                connection.Timeout = TimeSpan.FromMilliseconds(ConnectionTimeout);
            }
            _connection = connection;
        }

        /// <summary>
        /// Simple bind; an empty dn binds anonymously. A refused bind throws LdapException with
        /// the server's result code (49 for a wrong dn or password).
        /// </summary>
        public void Bind(string dn, string passwd)
        {
            Protocols.LdapConnection connection = Open();
            try
            {
                if (string.IsNullOrEmpty(dn))
                {
                    connection.AuthType = AuthType.Anonymous;
                    connection.Bind();
                }
                else
                {
                    connection.AuthType = AuthType.Basic;
                    connection.Bind(new NetworkCredential(dn, passwd ?? ""));
                }
            }
            catch (Protocols.LdapException ex)
            {
                throw new LdapException(ex.ErrorCode, ex.ServerErrorMessage ?? ex.Message, ex);
            }
            catch (DirectoryOperationException ex)
            {
                throw FromResponse(ex);
            }
        }

        public LdapSearchResults Search(string @base, int scope, string filter, string[] attrs, bool typesOnly)
        {
            return Search(@base, scope, filter, attrs, typesOnly, new LdapSearchConstraints());
        }

        /// <summary>
        /// Runs the search at once, page by page, and hands back what came. A result code the
        /// server answers (no such object, size limit, ...) and a bad filter come out of
        /// LdapSearchResults.next() after the entries; a lost connection throws here.
        /// </summary>
        public LdapSearchResults Search(string @base, int scope, string filter, string[] attrs, bool typesOnly, LdapSearchConstraints cons)
        {
            Protocols.LdapConnection connection = Open();
            cons = cons ?? new LdapSearchConstraints();
            var request = new SearchRequest(@base, string.IsNullOrEmpty(filter) ? "(objectClass=*)" : filter, (SearchScope)scope, attrs);
            request.TypesOnly = typesOnly;
            // int.MaxValue (and 0) mean no limit.
            request.SizeLimit = cons.MaxResults > 0 && cons.MaxResults < int.MaxValue ? cons.MaxResults : 0;
            if (cons.ServerTimeLimit > 0)
            {
                request.TimeLimit = TimeSpan.FromSeconds(cons.ServerTimeLimit);
            }
            int pageSize = cons.BatchSize > 0 ? cons.BatchSize : 1000;
            if (request.SizeLimit > 0 && request.SizeLimit < pageSize)
            {
                pageSize = request.SizeLimit;
            }
            var page = new PageResultRequestControl(pageSize) { IsCritical = false };
            request.Controls.Add(page);

            var results = new LdapSearchResults();
            while (true)
            {
                SearchResponse response;
                try
                {
                    response = (SearchResponse)connection.SendRequest(request);
                }
                catch (DirectoryOperationException ex)
                {
                    if (ex.Response is SearchResponse partial)
                    {
                        results.Add(partial.Entries);
                    }
                    results.Fail(FromResponse(ex));
                    return results;
                }
                catch (Protocols.LdapException ex)
                {
                    var error = new LdapException(ex.ErrorCode, ex.ServerErrorMessage ?? ex.Message, ex);
                    // 81 server down, 85 timeout, 91 cannot connect: the call itself failed.
                    if (ex.ErrorCode == 81 || ex.ErrorCode == 85 || ex.ErrorCode == 91)
                    {
                        throw error;
                    }
                    results.Fail(error);
                    return results;
                }
                results.Add(response.Entries);
                var pageResponse = response.Controls.OfType<PageResultResponseControl>().FirstOrDefault();
                if (pageResponse == null || pageResponse.Cookie == null || pageResponse.Cookie.Length == 0)
                {
                    return results;
                }
                page.Cookie = pageResponse.Cookie;
            }
        }

        /// <summary>The entry at dn with all its attributes; a missing entry throws LdapException (32).</summary>
        public LdapEntry Read(string dn)
        {
            Protocols.LdapConnection connection = Open();
            var request = new SearchRequest(dn, "(objectClass=*)", SearchScope.Base, null);
            SearchResponse response;
            try
            {
                response = (SearchResponse)connection.SendRequest(request);
            }
            catch (DirectoryOperationException ex)
            {
                throw FromResponse(ex);
            }
            catch (Protocols.LdapException ex)
            {
                throw new LdapException(ex.ErrorCode, ex.ServerErrorMessage ?? ex.Message, ex);
            }
            return response.Entries.Count > 0 ? new LdapEntry(response.Entries[0]) : null;
        }

        public void Disconnect()
        {
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }

        public void Dispose()
        {
            Disconnect();
        }

        /// <summary>A new connection object with the same settings, not connected.</summary>
        public object Clone()
        {
            return new LdapConnection { SecureSocketLayer = SecureSocketLayer, ConnectionTimeout = ConnectionTimeout };
        }

        private Protocols.LdapConnection Open()
        {
            if (_connection == null)
            {
                throw new LdapException(91, "not connected", null);
            }
            return _connection;
        }

        private static LdapException FromResponse(DirectoryOperationException ex)
        {
            if (ex.Response == null)
            {
                return new LdapException((int)ResultCode.Other, ex.Message, ex);
            }
            string message = string.IsNullOrEmpty(ex.Response.ErrorMessage) ? ex.Message : ex.Response.ErrorMessage;
            return new LdapException((int)ex.Response.ResultCode, message, ex);
        }
    }
}
