/*
 * Wraps the Google.Authenticator library's TOTP helper, creating a new TwoFactorAuthenticator for
 * each call and sharing no state between calls. A secret key is first turned into a QR setup URL
 * and a manual entry key for an authenticator app. Codes shown by the app are then checked against
 * the same key, and the current code can also be computed on the server.
 */
using MelvoZa.Package.Log;
using Google.Authenticator;
using System.Collections.Generic;
using System;

namespace MelvoZa.SMS
{
    /// <summary>
    /// google验证码处理类 （谷歌动态令牌)
    /// </summary>
    public static class GoogleAuthenticatorCore
    {
        /// <summary>
        /// 生成验证图
        /// 返回 生成验证图地址url  加 验证口令
        /// </summary>
        /// <param name="productName">验证码明文</param>
        /// <param name="secretKey">秘钥</param>
        /// <param name="userName">用户名，用于验证码后的账户名称</param>
        /// <returns></returns>
        public static Dictionary<string, string> QrCodeSetupImageUrl(string productName, string secretKey, string userName)
        {
            Dictionary<string, string> keyValuePairs = new Dictionary<string, string>();
            var twoFactorAuthenticator = new TwoFactorAuthenticator();
            // The productName goes in as the issuer. The false argument means the secret is passed
            // as plain text rather than already Base32-encoded, and 2 is the QR image's pixel size
            // per module.
            var setupInfo = twoFactorAuthenticator.GenerateSetupCode(productName, userName, secretKey, false, 2);
            // Callers read the results by the keys "setupimageurl" and "entrykey".
            keyValuePairs.Add("setupimageurl", setupInfo.QrCodeSetupImageUrl);
            keyValuePairs.Add("entrykey", setupInfo.ManualEntryKey);
            return keyValuePairs;
        }

        /// <summary>
        /// 根据秘钥与验证码验证
        /// </summary>
        /// <param name="secretKey">秘钥</param>
        /// <param name="code">验证码</param>
        /// <returns></returns>
        public static bool ValidateTwoFactorPIN(string secretKey, string code)
        {
            try
            {
                var twoFactorAuthenticator = new TwoFactorAuthenticator();
                // Any exception from the library is logged and reported as a failed check, so
                // callers see false both for a wrong code and for input the library cannot handle.
                return twoFactorAuthenticator.ValidateTwoFactorPIN(secretKey, code);
            }
            catch (Exception ex)
            {
                LogManager.Error("ValidateTwoFactorPINError:", string.Format("msg:{0}", ex));
                return false;
            }
        }

        /// <summary>
        /// 获取动态码
        /// </summary>
        /// <param name="secretKey"></param>
        /// <returns></returns>
        public static string GetGoogleCode(string secretKey)
        {
            var twoFactorAuthenticator = new TwoFactorAuthenticator();
            return twoFactorAuthenticator.GetCurrentPIN(secretKey);
        }
    }
}
