/*
 * Static helpers that ask the WebCore controller for configuration, keys, file and storage data by
 * posting a parameter map that names a module and a fun. A null or empty primaryRegionUrl sends
 * the request to ApiRequest's default target; otherwise it goes to that URL through the private
 * Post wrapper, which logs the request when the response has no dictionary. Most methods accept a
 * response only when its dictionary has a "result" entry parsing to 0 plus the expected payload
 * entry, and otherwise return a fallback, logging only when an exception was thrown. The fallbacks
 * differ (string.Empty, null or an empty IEDoc2File), so callers must test for the right one.
 */
using MelvoZa;
using MelvoZa.Common.HttpRequest;
using MelvoZa.FDFS;
using MelvoZa.Package.Log;
using MelvoZa.Region;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Document = MelvoZa.Document;

namespace MelvoZa.Api.Encryption
{
    public class EncryptHelper
    {
        /// <summary>
        /// Reads one named instance setting through SystemManager.GetInstanceConfigValue and
        /// returns its "value" entry as text; a failed or rejected lookup also yields string.Empty,
        /// the same as a setting whose value is empty.
        /// </summary>
        public static string GetSystemInConfig(string primaryRegionUrl, string cfgName)
        {
            string cfgValue = string.Empty;

            IDictionary<string, string> parameter = new Dictionary<string, string>();
            parameter["module"] = "SystemManager";
            parameter["fun"] = "GetInstanceConfigValue";
            parameter["cfgName"] = cfgName;
            try
            {
                ApiResult apiResult = string.IsNullOrEmpty(primaryRegionUrl) ? ApiRequest.Post("WebCore", parameter) : Post(primaryRegionUrl, "WebCore", parameter);
                object result, value;
                // Checked left to right: a "result" key that must parse to 0, then a "value" key.
                // A non-numeric result makes int.Parse throw, and a null Dict makes TryGetValue
                // throw; both land in the catch, which logs and leaves cfgValue empty.
                if (apiResult.Dict.TryGetValue("result", out result) && int.Parse(result.ToString()) == 0 && apiResult.Dict.TryGetValue("value", out value))
                {
                    cfgValue = value.ToString();
                }
            }
            catch (Exception ex)
            {
                Package.Log.LogManager.Error("EncryptHelper", ex.ToString());
            }
            return cfgValue;
        }


        /// <summary>
        /// Looks up where one file version is stored in a region through
        /// StorageManager.GetFileStorageInfo; the "fileStorageInfo" entry is JSON text turned into
        /// PriroRo2FileStorageInfo by Json.NET. Returns null when the lookup is rejected or
        /// anything throws, including malformed JSON.
        /// </summary>
        public static PriroRo2FileStorageInfo GetFileStorageInfo(int fileVerId, int regionId, string primaryRegionUrl)
        {
            PriroRo2FileStorageInfo storage = null;
            IDictionary<string, string> parameter = new Dictionary<string, string>();
            parameter.Add("module", "StorageManager");
            parameter.Add("fileVerId", fileVerId.ToString());
            parameter.Add("regionId", regionId.ToString());
            parameter.Add("fun", "GetFileStorageInfo");
            try
            {
                ApiResult apiResult = string.IsNullOrEmpty(primaryRegionUrl) ? ApiRequest.Post("WebCore", parameter) : Post(primaryRegionUrl, "WebCore", parameter);
                object result, fileStorageInfo;
                if (apiResult.Dict.TryGetValue("result", out result) && int.Parse(result.ToString()) == 0 && apiResult.Dict.TryGetValue("fileStorageInfo", out fileStorageInfo))
                {
                    storage = JsonConvert.DeserializeObject<PriroRo2FileStorageInfo>(fileStorageInfo.ToString());
                    return storage;
                }
            }
            catch (Exception ex)
            {
                Package.Log.LogManager.Error("EncryptHelper", ex.ToString());
            }
            return storage;

        }

        /// <summary>
        /// Fetches file details for a file version through FileManager.EncryptionGetFileVerById,
        /// passing fileVerId as text. It starts from a new IEDoc2File, so on any failure the caller
        /// gets that default-filled object rather than null and must judge success by its fields.
        /// </summary>
        public static Document::IEDoc2File GetFileByFileVerId(string primaryRegionUrl, string fileVerId)
        {
            Document::IEDoc2File file = new Document::IEDoc2File();
            IDictionary<string, string> parameter = new Dictionary<string, string>();
            parameter["module"] = "FileManager";
            parameter["fun"] = "EncryptionGetFileVerById";
            parameter["fileVerId"] = fileVerId;
            try
            {
                ApiResult apiResult = string.IsNullOrEmpty(primaryRegionUrl) ? ApiRequest.Post("WebCore", parameter) : Post(primaryRegionUrl, "WebCore", parameter);
                object result, data;
                if (apiResult.Dict.TryGetValue("result", out result) && int.Parse(result.ToString()) == 0 && apiResult.Dict.TryGetValue("data", out data))
                {
                    file = JsonConvert.DeserializeObject<Document::IEDoc2File>(data.ToString());
                }
            }
            catch (Exception ex)
            {
                Package.Log.LogManager.Error("EncryptHelper", ex.ToString());
            }
            return file;
        }

        /// <summary>
        /// Returns the key from SystemManager.GetDseSecKey, or string.Empty when the call is
        /// rejected or throws; EncryptionConfig.LoadEncryptEngine stores it in DseSecKey when
        /// ENCRYPTENGINE is "Dse".
        /// </summary>
        public static string GetDseSecKey(string primaryRegionUrl)
        {
            IDictionary<string, string> parameter = new Dictionary<string, string>();
            parameter.Add("module", "SystemManager");
            parameter.Add("fun", "GetDseSecKey");
            try
            {
                ApiResult apiResult = string.IsNullOrEmpty(primaryRegionUrl) ? ApiRequest.Post("WebCore", parameter) : Post(primaryRegionUrl, "WebCore", parameter);
                object result, value;
                if (apiResult.Dict.TryGetValue("result", out result) && int.Parse(result.ToString()) == 0 && apiResult.Dict.TryGetValue("value", out value))
                {
                    return value.ToString();
                }
            }
            catch (Exception ex)
            {
                Package.Log.LogManager.Error("EncryptHelper", ex.ToString());
            }
            return string.Empty;
        }
        /// <summary>
        /// Asks SystemManager.VtInit on the server for a value and returns it, or string.Empty. It
        /// shares only its name with EncryptionConfig.VtInit, which calls the native library, and
        /// LoadEncryptEngine uses that native one.
        /// </summary>
        public static string VtInit(string primaryRegionUrl)
        {
            IDictionary<string, string> parameter = new Dictionary<string, string>();
            parameter.Add("module", "SystemManager");
            parameter.Add("fun", "VtInit");
            try
            {
                ApiResult apiResult = string.IsNullOrEmpty(primaryRegionUrl) ? ApiRequest.Post("WebCore", parameter) : Post(primaryRegionUrl, "WebCore", parameter);
                object result, value;
                if (apiResult.Dict.TryGetValue("result", out result) && int.Parse(result.ToString()) == 0 && apiResult.Dict.TryGetValue("value", out value))
                {
                    return value.ToString();
                }
            }
            catch (Exception ex)
            {
                Package.Log.LogManager.Error("EncryptHelper", ex.ToString());
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取当前大区
        /// </summary>
        /// <returns></returns>
        public static RegionInfo CurrentRegion()
        {
            // Always posts to the default target and reads ApiResult.Code and RawData instead of
            // the dictionary. Code 0 turns the whole raw body into a RegionInfo and code 1 is
            // logged as a failure; any other code or a null result returns null without a log, and
            // an exception is logged and also returns null.
            RegionInfo region = null;
            IDictionary<string, string> parameter = new Dictionary<string, string>();
            parameter.Add("module", "RegionManager");
            parameter.Add("fun", "GetCurrentRegion");
            try
            {
                ApiResult result = ApiRequest.Post("WebCore", parameter);
                if (result != null && result.Code == 0)
                {
                    region =JsonConvert.DeserializeObject<RegionInfo>(result.RawData);
                }

                if (result != null && result.Code == 1)
                {
                    Package.Log.LogManager.Error("EncryptHelper", string.Format("ApiRequest GetCurrentRegion fail"));
                }
            }
            catch (Exception ex)
            {
                Package.Log.LogManager.Error("EncryptHelper",ex.ToString());
            }      
            return region;
        }

        /// <summary>
        /// Posts to an explicit base URL, passing the trailing true through to ApiRequest.Post.
        /// When the response has no dictionary, it logs every parameter and the raw body at Info
        /// level and still returns the result, so the caller's TryGetValue throws inside its own
        /// try and the caller returns its fallback.
        /// </summary>
        private static ApiResult Post(string primaryRegionUrl, string controllerName, IDictionary<string, string> parameter)
        {
            ApiResult apiResult = ApiRequest.Post(primaryRegionUrl, controllerName, parameter, true);
            if (apiResult.Dict == null)
            {
                if (parameter.Count > 0)
                {
                    foreach (string key in parameter.Keys)
                    {
                        Package.Log.LogManager.Info("FAHelper.Post,parameter[" + key + "]=" + parameter[key]);
                    }
                }
                Package.Log.LogManager.Info("FAHelper.Post,primaryRegionUrl:" + primaryRegionUrl + " = result.RawData: " + apiResult.RawData);
            }
            return apiResult;
        }
    }
}
