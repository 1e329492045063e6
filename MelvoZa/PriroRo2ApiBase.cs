/*
 * Builds service URLs for a remote API and spreads services across servers. GenerateUrl gives an
 * ipc URL in local mode and a single tcp URL when Server names at most one host. Otherwise it
 * assigns each service URI a server from the comma-separated list in turn and stores that choice
 * in a table shared by all instances. RemoveThreadServerHash forgets a choice, so the next call
 * picks again. Connect runs the subclass's DoConnect and reports any failure as false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using MelvoZa;
using MelvoZa.Api;

namespace MelvoZa
{
    public abstract class PriroRo2ApiBase
    {
        public static object indexObjectLock = new object();
        public static object hashObjectLock = new object();
        /// <summary>
        /// This table is static, so all instances and subclasses share it. Its keys are service
        /// URIs alone, and each value is the full URL chosen for that URI.
        /// </summary>
        private static Hashtable threadServerHash = new Hashtable();
        private int _port = 6260;
        private string _server;
        private string _serverOrigin;
        private List<string> _serverList = new List<string>();

        private List<string> localIpList = new List<string>();

        private bool _isLocal;
        protected IApiService _api;

        /// <summary>
        /// This round-robin cursor is per instance, so each new instance starts again at the first
        /// server.
        /// </summary>
        private int index;

        public int RegionId { get; set; }

        public string Server
        {
            get { return _server; }
            set
            {
                _server = value;
                _isLocal = false;
            }
        }

        protected int GetServerCount()
        {
            return _serverList.Count;
        }

        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        protected string GetLoadBalanceId()
        {
            return "Default";
        }

        private List<string> LocalIpList
        {
            get
            {

                try
                {
                    // The addresses are looked up once and then cached. If the lookup throws, the
                    // list stays empty and the lookup runs again on the next read.
                    if (localIpList.Count == 0)
                    {
                        var ipList = Dns.GetHostAddresses(Dns.GetHostName())
                            .Where(p => p.AddressFamily == AddressFamily.InterNetwork)
                            .ToList();
                        localIpList = ipList.Select(p => p.ToString()).ToList();
                    }


                }
                catch (Exception) { }

                return localIpList;
            }

        }

        protected string GenerateUrl(int port, string serviceUri)
        {
            // The port is stored on the instance, so later calls that pass no port use it too.
            _port = port;
            return GenerateUrl(serviceUri);
        }

        protected string GenerateUrl(string serviceUri)
        {
            WriteError("GenerateUrl serviceUri>> " + serviceUri);
            if (_isLocal)
            {
                return string.Format("ipc://ipc{0}/{1}", _port, serviceUri);
            }

            // The server list is split again when none is held yet or when Server has changed
            // since the last split, and then the ResetApiChildObject hook runs.
            if (_serverList.Count == 0 || _serverOrigin != _server)
            {
                WriteError(string.Format("GenerateUrl _serverList.Count == {0} || {1} != {2} ", _serverList.Count, _serverOrigin, _server));
                // Empty entries are dropped, so "a,,b" gives two servers.
                _serverList = _server.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                _serverOrigin = _server;

                ResetApiChildObject();
            }

            if (_serverList.Count <= 1)
            {
                WriteError("GenerateUrl _serverList.Count <= 1>> return "+ serviceUri);
                return string.Format("tcp://{0}:{1}/{2}", _server, _port, serviceUri);
            }


            // With several servers a remembered entry is returned; otherwise the next server in
            // turn is remembered and returned.
            var result = string.Empty;
            var key = serviceUri;
            bool contains;
            lock (hashObjectLock)
            {
                contains = threadServerHash.Contains(key);
                if (!contains)
                {
                    // With servers a, b and c, index 0 picks a and sets index to 1. The fourth new
                    // URI computes 3 % 3 = 0 and picks a again.
                    var i = index % _serverList.Count;
                    index = i + 1;
                    result = string.Format("tcp://{0}:{1}/{2}", _serverList[i], _port, serviceUri);
                    threadServerHash[key] = result;
                }
            }
            if (contains)
            {
                
                WriteError("GenerateUrl Contains key " + key+ " GetHashCode "+GetHashCode());
                lock (hashObjectLock)
                {
                    // The stored URL is read under the lock again because other instances share
                    // the table.
                    result = threadServerHash[key].ToString();
                }
            }
            return result;
        }

        protected void RemoveThreadServerHash(string serviceUri)
        {
            WriteError("RemoveThreadServerHash serviceUri " + serviceUri + " GetHashCode " + GetHashCode());
            var key = serviceUri;
            WriteError("RemoveThreadServerHash key " + key + " count "+ threadServerHash.Count);
            lock (hashObjectLock)
            {
                // After the key is removed, the next GenerateUrl call for this URI takes the next
                // server in turn.
                threadServerHash.Remove(key);
            }
            WriteError("RemoveThreadServerHash Remove " + key + " count " + threadServerHash.Count);
        }

        protected virtual void ResetApiChildObject()
        {
        }

        public bool Connect()
        {
            try
            {
                DoConnect();
            }
            catch (Exception e)
            {
                WriteError(string.Format("api error!\r\n{0}", e.ToString()));
                // On any exception the service reference is cleared and false is returned, so
                // callers check the result rather than catch.
                _api = null;
                return false;
            }
            return true;
        }
        protected abstract void DoConnect();

        public void ReleaseClient()
        {
            _api = null;
        }

        /// <summary>
        /// The body is empty, so every message passed here is discarded.
        /// </summary>
        public static void WriteError(string message)
        {

        }
    }
}
