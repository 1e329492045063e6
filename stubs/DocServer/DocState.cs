// Stand-in for the document server: the state it keeps in memory (tokens it issued, calls it
// was sent, what the calls changed), the /WebCore table of module/fun handlers, and JSON answers.
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;

namespace DocServer
{
    public class ReceivedCall
    {
        public DateTime Time { get; set; }
        public string Method { get; set; }
        public string Path { get; set; }
        public string Query { get; set; }
        public string ContentType { get; set; }
        /// <summary>The body as text, cut after MaxBody characters.</summary>
        public string Body { get; set; }
        public long BodyLength { get; set; }
        /// <summary>The fields of a form-encoded body (null for other bodies).</summary>
        public Dictionary<string, string> Form { get; set; }
    }

    /// <summary>
    /// What the host holds. A --data file fills the public properties (JSON of the same names);
    /// files of more calls may add properties of their own.
    /// </summary>
    public class DocState
    {
        /// <summary>Sign-in tokens the host knows: token → login name.</summary>
        public Dictionary<string, string> Tokens { get; set; } = new Dictionary<string, string>();

        /// <summary>User ids whose org and permission cache was cleared, in the order sent.</summary>
        public List<string> ClearedCacheUsers { get; set; } = new List<string>();

        private const int MaxBody = 64 * 1024;
        private readonly List<ReceivedCall> calls = new List<ReceivedCall>();

        public static DocState Load(string path)
        {
            var state = new DocState();
            if (!string.IsNullOrEmpty(path))
            {
                JsonConvert.PopulateObject(File.ReadAllText(path), state);
            }
            return state;
        }

        public async Task RecordAsync(HttpRequest request)
        {
            request.EnableBuffering();
            string body;
            using (var reader = new StreamReader(request.Body, leaveOpen: true))
            {
                body = await reader.ReadToEndAsync();
            }
            request.Body.Position = 0;

            Dictionary<string, string> form = null;
            if (request.HasFormContentType)
            {
                var fields = await request.ReadFormAsync();
                form = fields.ToDictionary(f => f.Key, f => f.Value.ToString());
                request.Body.Position = 0;
            }

            var call = new ReceivedCall
            {
                Time = DateTime.Now,
                Method = request.Method,
                Path = request.Path.Value,
                Query = request.QueryString.Value,
                ContentType = request.ContentType,
                Body = body.Length > MaxBody ? body.Substring(0, MaxBody) : body,
                BodyLength = request.ContentLength ?? body.Length,
                Form = form
            };
            lock (this)
            {
                calls.Add(call);
            }
        }

        /// <summary>The calls received so far; with path, only those to that path.</summary>
        public List<ReceivedCall> CallsSnapshot(string path)
        {
            lock (this)
            {
                return calls.Where(c => string.IsNullOrEmpty(path) || string.Equals(c.Path, path, StringComparison.OrdinalIgnoreCase)).ToList();
            }
        }

        public void ClearCalls()
        {
            lock (this)
            {
                calls.Clear();
            }
        }

        /// <summary>A copy of the held state, as JSON text of the public properties.</summary>
        public string Snapshot()
        {
            lock (this)
            {
                return JsonConvert.SerializeObject(this);
            }
        }
    }

    /// <summary>
    /// POST /WebCore: the form fields module and fun pick the handler. Each program's file
    /// registers its functions here; an unknown pair answers 404.
    /// </summary>
    public static class WebCore
    {
        public delegate object Handler(IFormCollection form, HttpContext http);

        private static readonly Dictionary<string, Handler> handlers = new Dictionary<string, Handler>(StringComparer.OrdinalIgnoreCase);

        public static void Register(string module, string fun, Handler handler)
        {
            handlers[module + "/" + fun] = handler;
        }

        public static async Task<IResult> Dispatch(HttpRequest request)
        {
            var form = request.HasFormContentType ? await request.ReadFormAsync() : FormCollection.Empty;
            var key = form["module"] + "/" + form["fun"];
            if (!handlers.TryGetValue(key, out var handler))
            {
                return Results.Text(JsonConvert.SerializeObject(new { result = 1, message = "no such function: " + key }), "application/json", statusCode: 404);
            }
            return Answer.From(handler(form, request.HttpContext));
        }
    }

    public static class Answer
    {
        /// <summary>An object as JSON (Newtonsoft, property names as written); a string as JSON text.</summary>
        public static IResult Json(object value)
        {
            var text = value as string ?? JsonConvert.SerializeObject(value);
            return Results.Text(text, "application/json");
        }

        public static IResult From(object value)
        {
            return value as IResult ?? Json(value);
        }
    }
}
