/*
 * Keeps one cached service proxy of type T and hands it out only after it passes a health check,
 * retrying on failure. GetApi returns the cached proxy or asks ConnectApi for a new one. Both
 * TryGetApi overloads call GetApi and test the result with CheckFun. On failure they clear the
 * cache, log, call ErrorFun and sleep SleepValue seconds. One overload retries forever; the other
 * stops after a given count and returns default(T).
 */
using MelvoZa.Package.Log;
using MelvoZa.Services;
using System;
using System.Threading;

namespace MelvoZa
{
    public class ServiceClient<T> where T : IBaseManagement
    {
        /// <summary>
        /// Cached proxy shared by GetApi and both TryGetApi overloads. It is reset to default(T)
        /// after every failed attempt and by Proxy_Faulted, so the next GetApi calls ConnectApi
        /// again.
        /// </summary>
        private T _api;

        private int _sleepValue = 3;
        public ServiceClient(string serviceName, string serverIp, int port)
        {
            this.ChannelName = serviceName;
            this.Address = serverIp;
            this.Port = port;
            // Default health check: a proxy counts as usable only if Ping returns true. Setting
            // CheckFun to null accepts any non-null proxy.
            this.CheckFun = new Func<T, bool>((api) => { return api.Ping(); });
        }
        public virtual Func<T, bool> CheckFun { get; set; }

        public virtual Action<Exception> ErrorFun { get; set; }

        public virtual string Address { get; set; }

        public virtual int Port { get; set; }

        /// <summary>
        /// Seconds between attempts. A stored negative value reads as 3, while 0 means retry at
        /// once. Example: set -5, the getter returns 3, and each pause is 3000 ms.
        /// </summary>
        public virtual int SleepValue
        {
            get
            {
                if (_sleepValue >= 0)
                {
                    return _sleepValue;
                }
                return 3;
            }
            set
            {
                _sleepValue = value;
            }
        }

        public string ChannelName { get; set; }
        #region 获得或扯断连接

        /// <summary>
        /// 获得或扯断连接（会一直重复进行重试）
        /// </summary>
        /// <returns></returns>
        public virtual T TryGetApi()
        {
            //在IISHost模式下，如果第一次失败，就重试...
            for (; ; )
            {
                bool isSuccess = false;
                T api = default(T);
                try
                {
                    api = GetApi();
                    if (null != api)
                    {
                        isSuccess = (null == this.CheckFun) || (((Func<T, bool>)this.CheckFun)(api));
                    }

                }
                catch (Exception ex)
                {
                    // The endpoint log has its own try, so a failure there does not stop the
                    // exception text and ErrorFun from running.
                    try
                    {
                        WriteLog(string.Format("net.tcp://{0}:{1}/{2}", Address, Port, ChannelName));
                    }
                    catch { }
                    WriteLog(ex.ToString());
                    isSuccess = false;
                    // Exceptions thrown by the ErrorFun callback are swallowed so that the retry
                    // loop keeps going.
                    try
                    {
                        if (ErrorFun != null)
                        {
                            ErrorFun(ex);
                        }
                    }
                    catch
                    { }
                }

                if (isSuccess)
                {
                    return api;
                }
                _api = default(T);
                WriteLog("TryGetApi 失败");
                Thread.Sleep(SleepValue * 1000);
            }
        }

        /// <summary>
        /// 获得或扯断连接
        /// </summary>
        /// <returns></returns>
        public virtual T TryGetApi(int tryNum, out Exception exception)
        {
            // exception keeps the last exception caught, even if a later attempt succeeds. It
            // stays null when every failure came from a null proxy or a false check.
            exception = null;
            while (tryNum > 0)
            {
                bool isSuccess = false;
                T api = default(T);
                try
                {
                    api = GetApi();
                    if (null != api)
                    {
                        isSuccess = (null == this.CheckFun) || (((Func<T, bool>)this.CheckFun)(api));
                    }

                }
                catch (Exception ex)
                {
                    exception = ex;
                    try
                    {
                        WriteLog(string.Format("net.tcp://{0}:{1}/{2}", Address, Port, ChannelName));
                    }
                    catch { }
                    WriteLog(ex.ToString());
                    isSuccess = false;
                    try
                    {
                        if (ErrorFun != null)
                        {
                            ErrorFun(ex);
                        }
                    }
                    catch
                    { }
                }

                if (!isSuccess)
                {
                    _api = default(T);
                    // Example: tryNum 3 with three failures logs 2, 1 and 0 and sleeps after each,
                    // the last included, then returns default(T). A tryNum of 0 or less returns at
                    // once without calling GetApi.
                    tryNum--;
                    WriteLog(string.Format("TryGetApi 失败 tryNum = {0}", tryNum));
                    Thread.Sleep(SleepValue * 1000);
                }
                else
                {
                    return api;
                }
            }

            return default(T);
        }

        /// <summary>
        /// 尝试获取接口实例
        /// </summary>
        /// <returns></returns>
        public virtual T GetApi()
        {
            if (_api == null)
            {
                _api = ConnectApi();
            }
            return _api;
        }


        /// <summary>
        /// Returns default(T) here, which TryGetApi treats as a failed attempt.
        /// </summary>
        public virtual T ConnectApi()
        {
            return default(T);
        }
        #endregion

        private void Proxy_Faulted(object sender, EventArgs e)
        {
            this._api = default(T);
        }
        /// <summary>
        /// Being static in a generic class, there is one lock per closed type T. It serializes log
        /// writes only among clients of the same T.
        /// </summary>
        public static object _logLock = new object();
        public static void WriteLog(string text)
        {
            lock (_logLock)
            {
                LogManager.Info(text);
            }
        }
    }
}
