/*
 * Connects to Redis once, when the class is first used: it reads the connection settings from
 * environment variables, tries a standalone host first, then falls back to three sentinels, and
 * registers the working CSRedisClient with RedisHelper. If neither path succeeds, a background
 * thread keeps retrying every three seconds until one does. The providers use the static
 * RedisHelper, which only works after this class has registered a client. The flag
 * _redisClientInit is shared by the first attempt, the retry loop and IsConnected.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace MelvoZa.Package.Cache.CacheProvider
{
    using Log;
    using System;
    using System.Net.NetworkInformation;
    using System.Text;
    using System.Threading;

   public   static  class CSRedisClientHelper
    {

        /// <summary>
        /// Set to true only after a client has answered a ping and been passed to RedisHelper; the
        /// retry loop stops on it and IsConnected checks it first.
        /// </summary>
        private static bool _redisClientInit = false;
        /// <summary>
        /// 当在K8s 中配置有3个Pod 从redis的时候 可以通过配置：3个  sentinels实现高可用
        /// </summary>
        static string HostID = Environment.GetEnvironmentVariable("RedisHostID") ?? "";
        /// <summary>
        /// The standalone endpoint tried first; these defaults apply when the variables are unset.
        /// </summary>
        static string HostName = Environment.GetEnvironmentVariable("RedisHostName") ?? "redis";
        static string Password = Environment.GetEnvironmentVariable("RedisPassword") ?? "";
        static string PortStr = Environment.GetEnvironmentVariable("RedisPort") ?? "6379";
        /// <summary>
        /// The three sentinel endpoints, tried only when the standalone attempt does not succeed.
        /// </summary>
        static string HostID1 = Environment.GetEnvironmentVariable("RedisHostID1") ?? "redis1";
        static string HostID2 = Environment.GetEnvironmentVariable("RedisHostID2") ?? "redis2";
        static string HostID3 = Environment.GetEnvironmentVariable("RedisHostID3") ?? "redis3";
        static string PortStr1 = Environment.GetEnvironmentVariable("RedisPort1") ?? "26379";
        static string PortStr2 = Environment.GetEnvironmentVariable("RedisPort2") ?? "26379";
        static string PortStr3 = Environment.GetEnvironmentVariable("RedisPort3") ?? "26379";
        /// <summary>
        /// Zero means the matching port string has not been parsed yet; the Port1 to Port3 getters
        /// fill these on first read.
        /// </summary>
        static int _port1 = 0;
        static int _port2 = 0;
        static int _port3 = 0;
        static int Port1
        {
            get
            {

                // Parses only once: a value that is not an integer falls back to the sentinel
                // default, so RedisPort1=abc gives 26379.
                if (_port1 == 0)
                {
                    if (!int.TryParse(PortStr1, out _port1))
                    {
                        _port1 = 26379;
                    }
                }
                return _port1;
            }
        }
        static int Port2
        {
            get
            {

                if (_port2 == 0)
                {
                    if (!int.TryParse(PortStr2, out _port2))
                    {
                        _port2 = 26379;
                    }
                }
                return _port2;
            }
        }
        static int Port3
        {
            get
            {

                if (_port3 == 0)
                {
                    if (!int.TryParse(PortStr3, out _port3))
                    {
                        _port3 = 26379;
                    }
                }
                return _port3;
            }
        }
        static int _port = 0;
        /// <summary>
        /// Replaced by a new client on every attempt; the one kept is the last one created, and
        /// RedisHelper receives it only if it answers a ping.
        /// </summary>
        private static CSRedis.CSRedisClient redisClient = null;
        private static readonly object _connectedLock = new object();
        static int Port
        {
            get
            {
                // Same lazy parse as the sentinel ports, with 6379 as the fallback, so
                // RedisPort=abc gives 6379.
                if (_port == 0)
                {
                    if (!int.TryParse(PortStr, out _port))
                    {
                        _port = 6379;
                    }
                }
                return _port;
            }
        } 
   

        /// <summary>
        /// Runs once, before the first member is used, so the first connection attempt, with its
        /// pings and TCP probes, runs on whichever thread touches the class first.
        /// </summary>
        static   CSRedisClientHelper()
        {
            InitClient();
        }

     

        /// <summary>
        /// The first attempt is synchronous; only if it fails does a retry thread start, so callers
        /// get a ready client immediately when Redis is reachable at startup.
        /// </summary>
        private static void InitClient()
        {
             
            try
            {
                InitRedisClient();
                if (!_redisClientInit)
                {
                    Thread t = new Thread(new ThreadStart(_inistRedisClient));
                    // A background thread does not keep the process alive, so an app that shuts
                    // down while Redis is still unreachable is not held open by the retry loop.
                    t.IsBackground = true;
                    t.Start();
                }
            }

            catch (Exception err)
            {
                Console.WriteLine(err);
            }
        }

        /// <summary>
        /// Retry loop run on the background thread; it calls InitRedisClient again until one
        /// attempt sets _redisClientInit.
        /// </summary>
        private static void _inistRedisClient()
        {
            try
            {
             
                while (!_redisClientInit)
                {
                    InitRedisClient();
                    if (!_redisClientInit)
                    {
                        // Waits three seconds between failed attempts, so an unreachable server
                        // costs about one round of probes every three seconds plus their timeouts.
                        Thread.Sleep(3000);

                    }
                }
            }
            catch (Exception ex)
            {
                // An exception that escapes InitRedisClient ends the loop here, and no further
                // attempts are made after it is logged.
                LogManager.Error("CSRedisProvider", ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// ICMP reachability check for a host name; a DNS failure or other exception is logged and
        /// reported as false.
        /// </summary>
        private static bool Ping(string host)
        {
            try
            {
                string data = "Hello world";
                System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping();
                PingOptions options = new PingOptions();
                options.DontFragment = true;
                byte[] buffer = Encoding.ASCII.GetBytes(data);
                int timeout = 1024;
                PingReply reply = pingSender.Send(host, timeout);
                // Any status other than Success, such as a timeout after 1024 ms, gives false.
                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("CSRedisProvider", $"hostname 【{host}】 not founded ," + ex.Message + ex.StackTrace);

            }
            return false;
        }

        /// <summary>
        /// Makes one connection attempt. The standalone path needs the host to answer ICMP, its
        /// port to accept TCP and the client to answer a Redis ping. Otherwise the sentinel path is
        /// tried. On success it sets the flag and returns; on failure it only logs.
        /// </summary>
        private static void InitRedisClient()
        {
            LogManager.Info("CSRedisProvider", "1000 begin init redis client...............");


            LogManager.Info("CSRedisProvider", "1001 begin ping stand host" + HostName + "...............");
            // A host that does not answer ICMP echo skips the standalone path even if its Redis
            // port is open.
            if (Ping(HostName))
            {
                LogManager.Info("CSRedisProvider", $"1002 begin ping stand host{HostName}:{Port}...............");
                if (ValidateTcpIsConnection(HostName, Port))
                {
                    LogManager.Info("CSRedisProvider", $"1003 begin init redisClient host{HostName}:{Port}...............");
                    try
                    {
                        var redibsurl = $"{HostName}:{Port}" + ",defaultDatabase=0,poolsize=2000,ssl=false,preheat=false,writeBuffer=2097152";
                        // With both an id and a password, the password option is "id:password";
                        // with only a password, it is the password alone; with neither, no
                        // password option is added.
                        if (!string.IsNullOrWhiteSpace(HostID) && !string.IsNullOrWhiteSpace(Password))
                        {
                            redibsurl += $",password={HostID}:{Password}";
                        }
                        else if (!string.IsNullOrWhiteSpace(Password))
                        {
                            redibsurl += $",password={Password}";
                        }
                        redisClient = new CSRedis.CSRedisClient(redibsurl);
                        // A ping that returns false falls through to the sentinel attempt without
                        // logging an error.
                        if (redisClient.Ping())
                        {
                            RedisHelper.Initialization(redisClient);
                            LogManager.Info("CSRedisProvider", $"{HostName}/{Port} connection successed......");
                            _redisClientInit = true;
                            LogManager.Info("CSRedisProvider", $"9999 stand redis client init successed host: {HostName}/{Port}...............");
                            return;
                        }

                    }
                    catch (Exception ex)
                    {
                        LogManager.Error("CSRedisProvider", $"redis{HostName}/{Port} clinet init  failt。Error: {ex.Message}{ex.StackTrace}");
                    }
                }
                else
                {
                    LogManager.Info("CSRedisProvider", $"1003 host {HostName}/{Port} ping successed,port {Port} not open...............");
                }
            }
            else
            {
                LogManager.Info("CSRedisProvider", "1002  ping stand host" + HostName + " failt...............");
            }


            int count = 0;
            var Isconnects = new Dictionary<string, bool>();
            var hostsIds = new string[] { HostID1, HostID2, HostID3 };
            var hostports = new int[] { Port1, Port2, Port3 };
            LogManager.Info("CSRedisProvider", "1004 begin ping cluster host " + string.Join(",", hostsIds) + "  ports:" + string.Join(",", hostports) + "...............");
            // A sentinel counts only if it answers ICMP and its port accepts a TCP connection,
            // checked through PriroRo2CacheManager.ValidateTcpIsConnection.
            for (int i = 0; i < hostsIds.Length; i++)
            {
                if (Ping(hostsIds[i]))
                {
                    if (PriroRo2CacheManager.ValidateTcpIsConnection(hostsIds[i], hostports[i]))
                    {
                        count += 1;
                        // Two sentinel entries with the same host and port would make this Add
                        // throw, and the exception would leave this method.
                        Isconnects.Add($"{hostsIds[i]}:{hostports[i]}", true);
                    }
                }
            }
            LogManager.Info("CSRedisProvider", "1004 end ping cluster host " + string.Join(",", hostsIds) + "  ports:" + string.Join(",", hostports) + "...............");

            // More than one reachable sentinel is required: if redis1 and redis3 are reachable,
            // count is 2 and the client is built; if only one is reachable, this path is skipped.
            if (count > 1)
            {
                LogManager.Info("CSRedisProvider", "1005 begin init cluster redis client host " + string.Join(",", hostsIds) + "  ports:" + string.Join(",", hostports) + "...............");
                try
                {
                    // All three sentinel endpoints are passed, even the unreachable ones, and the
                    // master name is fixed as mymaster.
                    redisClient = new CSRedis.CSRedisClient("mymaster,defaultDatabase=0,poolsize=2000,ssl=false,preheat=false,writeBuffer=2097152", new string[] { $"{HostID1}:{Port1}", $"{HostID2}:{Port2}", $"{HostID3}:{Port3}" }, false);
                    if (redisClient.Ping())
                    {
                        RedisHelper.Initialization(redisClient);
                        LogManager.Info("CSRedisProvider", "9999 cluster redis client  init  successed hosts: " + string.Join(",", hostsIds) + "  ports:" + string.Join(",", hostports) + "...............");
                        _redisClientInit = true;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    LogManager.Error("CSRedisProvider", "redis(master slave)  connection failt " + ex.Message + ex.StackTrace);
                }
                // Reached when the sentinel client did not answer the ping or threw; the flag
                // stays false, so the retry loop tries again.
                LogManager.Info("CSRedisProvider", "1005 end init cluster redis client host " + string.Join(",", hostsIds) + "  ports:" + string.Join(",", hostports) + "...............");
            }
            else
            {
                LogManager.Info("CSRedisProvider", "1005 end ping cluster falit host " + string.Join(",", hostsIds) + "  ports:" + string.Join(",", hostports) + "...............");
            }
        }

        private static bool ValidateTcpIsConnection(string ip, int port)
        {
            try
            {
                // The constructor resolves the name and connects synchronously; a refused or
                // unresolvable endpoint throws and ends in the catch below.
                var client = new System.Net.Sockets.TcpClient(ip, port);
                // Same half-closed check as PriroRo2CacheManager.ValidateTcpIsConnection.
                if (client.Client.Poll(20, System.Net.Sockets.SelectMode.SelectRead) && client.Client.Available == 0)
                {
                    return false;
                }
                client.Close();
                client = null;
            }
            catch (Exception err)
            {
                // Failures are printed to the console rather than logged, and the probe counts as
                // failed.
                Console.WriteLine(err.Message);
                Console.WriteLine(err.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reports whether Redis can be used right now by the providers.
        /// </summary>
        public static bool IsConnected()
        {
            // Before initialisation the answer is false without touching the network.
            if (!_redisClientInit)
            {
                return false;
            }
            // After initialisation every call is a live round trip, so a server that has dropped
            // reports false even though the flag stays true.
            return RedisHelper.Ping();
        }
    }

}
