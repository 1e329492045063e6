// Stand-in for the document server (a host the sync programs call over HTTP, not rebuilt).
// Starts the listeners (--urls, default http://127.0.0.1:6260;http://127.0.0.1:6261), loads the
// optional initial state (--data state.json), records every request it is sent, and answers
// GET /api/values (the start probe), GET /calls and GET /state (what arrived, what is held),
// POST /WebCore (dispatched by the form fields module and fun, see DocState.cs) and the calls
// mapped by each program's file.
using DocServer;

var builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
{
    builder.WebHost.UseUrls("http://127.0.0.1:6260", "http://127.0.0.1:6261");
}

var state = DocState.Load(builder.Configuration["data"]);
var app = builder.Build();

// Every request is kept (method, path, query, body) before it is answered, also the ones that
// no route answers, so a test can see what arrived.
app.Use(async (http, next) =>
{
    if (!http.Request.Path.StartsWithSegments("/calls") && !http.Request.Path.StartsWithSegments("/state"))
    {
        await state.RecordAsync(http.Request);
    }
    await next();
});

// The start probe of the org sync (sent as a GET; POST answered the same way).
app.MapMethods("/api/values", new[] { "GET", "POST" }, () => Answer.Json(new[] { "value1", "value2" }));

app.MapGet("/calls", (string path) => Answer.Json(state.CallsSnapshot(path)));
app.MapDelete("/calls", () => { state.ClearCalls(); return Results.Ok(); });
app.MapGet("/state", () => Answer.Json(state.Snapshot()));

app.MapPost("/WebCore", WebCore.Dispatch);

OrgSyncCalls.Map(app, state);
UnionSyncCalls.Map(app, state);

app.Run();
