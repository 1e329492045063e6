// Stand-in for the third-party HTTP API that the "Other" org sync reads
// (MelvoZa.SyncServer OtherSync/OtherServerManagent through DocumentApi.GetOrgApi): POST /api/org,
// /api/user/list and /api/acc/list, each posted as a form with an accessToken field.
//
// Start:  dotnet run --project stubs/OrgSource -- --data /path/org.json --urls http://127.0.0.1:PORT
// The sync finds it through the environment variable HostUrl=http://127.0.0.1:PORT.
//
// Every answer comes from the data file, read again at each request (a test may change it
// between two syncs). Each route answers the JSON array under its own name, as written there;
// a name missing from the file answers []. When "accessToken" is set, a request whose form
// field accessToken differs gets 401.
// {
//   "accessToken": "optional",
//   "org":       [ { "id": "1", "name": "Head office", "parent_id": "0", "flag": 2 } ],
//   "user/list": [ { "id": "u1", "org_id": "1", "mlevel": 1, "orders": 1, "name": "Amy" } ],
//   "acc/list":  [ { "id": "a1", "user_id": "u1", "is_active": 0, "user_name": "Amy", "name": "amy", "flag": 4, "orders": 1 } ]
// }
using System;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

var builder = WebApplication.CreateBuilder(args);
string dataFile = builder.Configuration["data"];
if (string.IsNullOrEmpty(dataFile) || !File.Exists(dataFile))
{
    Console.Error.WriteLine("usage: OrgSource --data FILE.json [--urls http://127.0.0.1:PORT]");
    return 1;
}
dataFile = Path.GetFullPath(dataFile);

var app = builder.Build();
var writeOptions = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

foreach (string route in new[] { "org", "user/list", "acc/list" })
{
    app.MapPost("/api/" + route, async (HttpRequest request) =>
    {
        JsonNode data = JsonNode.Parse(await File.ReadAllTextAsync(dataFile));
        string token = (string)data["accessToken"];
        if (!string.IsNullOrEmpty(token))
        {
            string sent = request.HasFormContentType ? (string)(await request.ReadFormAsync())["accessToken"] : null;
            if (sent != token)
            {
                return Results.Unauthorized();
            }
        }
        JsonNode list = data[route] ?? new JsonArray();
        return Results.Text(list.ToJsonString(writeOptions), "application/json");
    });
}

await app.RunAsync();
return 0;
