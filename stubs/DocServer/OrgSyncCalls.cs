// Stand-in for the document server: the calls the org sync program makes (MelvoZa.SyncServer LoginGetToken,
// DocumentApi; MelvoZa.Synchronization Verification): sign-in for a token, the licence (always refused), the user's
// function permission, and the clearing of users' org and permission cache.
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DocServer
{
    public static class OrgSyncCalls
    {
        public static void Map(WebApplication app, DocState state)
        {
            // LoginGetToken.LoginByUserAccount: JSON {LoginName, IPAddress, IntegrationKey};
            // the caller reads result.data as the token. Every sign-in gets a new token.
            app.MapPost("/api/services/Org/UserTempLoginByUserAccout", async (HttpRequest request) =>
            {
                var body = await ReadJson(request) as JObject;
                var loginName = (string)body?["LoginName"] ?? "";
                var token = Guid.NewGuid().ToString("N");
                lock (state)
                {
                    state.Tokens[token] = loginName;
                }
                return Answer.Json(new { result = 0, message = "", data = token });
            });

            // DocumentApi.ClearCache: a JSON array of user ids; the caller ignores the answer
            // but parses it as a JSON object.
            app.MapPost("/api/services/OrgUser/ClearUserOrgAndPermCache", async (HttpRequest request) =>
            {
                var ids = (await ReadJson(request) as JArray)?.Select(t => (string)t).ToList() ?? new List<string>();
                lock (state)
                {
                    state.ClearedCacheUsers.AddRange(ids);
                }
                return Answer.Json(new { result = 0, message = "", data = ids.Count });
            });

            // LoginGetToken.GetLicenseInfo: result 0 and License, the JSON text of a LicenseInfo.
            // The licence is never verified, so the user creation of a sync stops at its check.
            WebCore.Register("SystemManager", "GetLicenseInfo", (form, http) =>
            {
                var license = new { MaxUsers = 0, AllowSimulSignIn = false, ExpiredTime = new DateTime(2000, 1, 1), VerifiedOk = false };
                return new { result = 0, message = "", License = JsonConvert.SerializeObject(license) };
            });

            // LoginGetToken.Verification: isperm is true for a token this host knows (issued by
            // sign-in or given in the --data file), false for any other.
            WebCore.Register("OrgnizationManager", "GetUserFuncPerm", (form, http) =>
            {
                var token = form["token"].ToString();
                bool known;
                lock (state)
                {
                    known = !string.IsNullOrEmpty(token) && state.Tokens.ContainsKey(token);
                }
                return new { result = 0, message = "", isperm = known };
            });
        }

        /// <summary>The body as JSON, or null when it is empty or not JSON.</summary>
        private static async Task<JToken> ReadJson(HttpRequest request)
        {
            using var reader = new StreamReader(request.Body);
            var text = await reader.ReadToEndAsync();
            try
            {
                return string.IsNullOrWhiteSpace(text) ? null : JToken.Parse(text);
            }
            catch (JsonReaderException)
            {
                return null;
            }
        }
    }
}
