/*
 * Holds process-wide encryption state and starts the engine named by the ENCRYPTENGINE environment
 * variable. The VtExt connection settings come from environment variables read once, when the
 * class is first used. LoadEncryptEngine takes one path: Dse fetches a key over HTTP through
 * EncryptHelper.GetDseSecKey, while VtExt and Tipray call native shared libraries and keep the
 * returned status code, as text, in VtInitKey or TiprayKey.
 */
using System;
using System.Runtime.InteropServices;
using MelvoZa.Package.Log;
using MelvoZa.Region;

namespace MelvoZa.Api.Encryption
{
    public class EncryptionConfig
    {
        // 服务器IP 
        public static string vtServerIp = Environment.GetEnvironmentVariable("VTSERVERIP");
        // 服务器端口
        public static string vtServerPort = Environment.GetEnvironmentVariable("VTSERVERPORT");
        // vt应用id
        public static string vtAppId = Environment.GetEnvironmentVariable("VTAPPID");
        // vt应用key        
        public static string vtAppKey = Environment.GetEnvironmentVariable("VTAPPKEY");

        //UTSECKE            
        public static string DseSecKey { get; set; }

        //VTKEY
        public static string VtInitKey { get; set; }

        //Tipray key
        public static string TiprayKey { get; set; }

        /// <summary>
        /// Each native library is loaded on its first call; if it cannot be found, the
        /// DllNotFoundException propagates out of VtInit or TiprayInit and out of
        /// LoadEncryptEngine.
        /// </summary>
        [DllImport("libVtExtAPI.so")]
        public static extern int VtExtInitWithServer(string serverIp, int serverPort, string appId, string appKey, int logFlag);

        [DllImport("TiprayAPIC_64.so")]
        public static extern int Tipray_Api_C_Init();

        public static string VtInit()
        {
            int port = 0;
            // A missing or non-numeric VTSERVERPORT leaves port at 0, and the native call is still
            // made with that port.
            int.TryParse(vtServerPort, out port);
            int result = VtExtInitWithServer(vtServerIp, port, vtAppId, vtAppKey, 0);
            if (result != 0)
            {
                LogManager.Error("VtExt Init ERROR", string.Format("Init Result = {0}", result));
            }
            return result.ToString();
        }
        public static string TiprayInit()
        {
            int apiResult = 0;

            apiResult = Tipray_Api_C_Init();
            LogManager.Info("Tipray_Api_C_Init>>>>result:" + apiResult.ToString());
            // Only negative codes are logged as errors here, whereas VtInit treats any nonzero
            // code as an error.
            if (apiResult<0)
            {
                LogManager.Error("Tipray Init ERROR", string.Format("Init Result = {0}", apiResult));
            }
            return apiResult.ToString();
        }
        public static void LoadEncryptEngine(string primaryRegionUrl)
        {
            string encryptEngine = Environment.GetEnvironmentVariable("ENCRYPTENGINE");
            // An unset variable, or any name other than the three cases, loads nothing and leaves
            // the static properties as they were.
            if (!string.IsNullOrEmpty(encryptEngine))
            {
                switch (encryptEngine)
                {
                    case "Dse":
                        DseSecKey = EncryptHelper.GetDseSecKey(primaryRegionUrl);
                        LogManager.Info("PriroRo2WebServer,EncryptionConfig.DseSecKey loaded:" + !string.IsNullOrEmpty(DseSecKey));
                        break;
                    case "VtExt":
                        VtInitKey = VtInit();
                        LogManager.Info("PriroRo2WebServer,EncryptionConfig.VtInitKey:" + VtInitKey);
                        break;
                    case "Tipray":
                        TiprayKey = TiprayInit();
                        LogManager.Info("PriroRo2WebServer,EncryptionConfig.TiprayKey:" + TiprayKey);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
