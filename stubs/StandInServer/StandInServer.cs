// Stands in for the maker's sign-in and project service, which can't be had (plain stand-in, over HttpListener).
// It signs in the users of a JSON data file, answers the user of a token, pages the projects each user is a member of
// (with that user's role), and answers a project's first sync with the project's members and empty pages: it holds no
// sheets, documents, markups, photos or tasks. It serves the URLs DordeTor calls when config.json points its Custom
// endpoint here (CustomEndPoint http://localhost:PORT/, CustomCapiEndPoint http://localhost:PORT/capi/), under the API
// version each call names (v3 to v7); every other route answers a JSON 404.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public class StandInServer : IDisposable
    {
        /// <summary>The data file shipped beside the program.</summary>
        public static string DefaultDataFile => Path.Combine(AppContext.BaseDirectory, "StandInData.json");

        private const int ProjectPageSize = 50;

        /// <summary>Where every sync ends: with nothing to hand out, a sync page is empty and its position stays at the start.</summary>
        private const string SyncToken = "0";

        private readonly JObject data;
        private readonly DateTime dataUpdated;
        private readonly ConcurrentDictionary<string, JObject> usersByToken = new ConcurrentDictionary<string, JObject>();
        private readonly List<(string Method, Regex Path, bool SignedIn, Func<Call, Answer> Answer)> routes;
        private HttpListener listener;

        public StandInServer(string dataFile)
        {
            data = JObject.Parse(File.ReadAllText(dataFile));
            dataUpdated = File.GetLastWriteTimeUtc(dataFile);
            var emptyPage = new JObject { ["data"] = new JArray() };
            var emptySync = new JObject { ["current"] = emptyPage, ["deleted"] = emptyPage, ["next_sync_token"] = SyncToken, ["more_data"] = false };
            var emptyItems = new JObject { ["current"] = new JObject { ["items"] = new JArray() }, ["deleted"] = new JObject { ["items"] = new JArray() }, ["token"] = SyncToken };
            routes = new List<(string, Regex, bool, Func<Call, Answer>)>
            {
                Route("POST", "capi/v2/sessions/auth/init", false, _ => Json(new JObject { ["auth_type"] = "default", ["au_enabled"] = false })),
                Route("POST", "v3/login", false, Login),
                Route("GET", "v3/users", true, x => Json(new JObject { ["user"] = CurrentUser(x.User) })),
                Route("GET", "v4/projects", true, ProjectPage),
                Route("GET", "v4/project/{p}/digest", true, x => Json(new JObject { ["project_uid"] = x.Project["uid"], ["stamp_defaults"] = new JArray() })),
                Route("GET", "capi/projects/{p}/entitlements", true, _ => Json(emptyPage)),
                Route("GET", "v3/project/{p}/punchlists/stamp_meta", true, _ => Json(new JObject { ["issue_types"] = new JArray() })),
                Route("GET", "v5/project/{p}/version_sets_/sync", true, _ => Json(emptySync)),
                Route("GET", "v5/project/{p}/history_sets_/sync", true, _ => Json(emptySync)),
                Route("GET", "v3/project/{p}/uploads", true, _ => Json(new JArray())),
                Route("GET", "v5/project/{p}/sheets_/sync", true, _ => Json(emptySync)),
                Route("GET", "v3/project/{p}/users", true, ProjectUsers),
                Route("GET", "v3/project/{p}/rfi_status", true, _ => Json(new JArray())),
                Route("GET", "v3/project/{p}/journals/rfis", true, _ => Json(new JArray())),
                Route("GET", "v6/project/{p}/snapshots_/sync", true, _ => Json(emptySync)),
                Route("GET", "v3/project/{p}/issue_lists/sync", true, _ => Json(new JObject { ["current"] = new JArray(), ["token"] = SyncToken })),
                Route("GET", "capi/projects/{p}/groups_/sync", true, _ => Json(emptySync)),
                Route("GET", "v3/project/{p}/documents_/sync", true, _ => Json(new JObject { ["current"] = new JArray(), ["deleted"] = new JArray(), ["next_sync_token"] = SyncToken, ["more_data"] = false })),
                Route("GET", "capi/projects/{p}/restricted_users", true, _ => Json(emptyPage)),
                Route("GET", "v6/project/{p}/annotations_/sync", true, _ => Json(new JObject
                {
                    ["current"] = new JObject { ["annotations"] = new JObject(), ["photos"] = new JObject() },
                    ["deleted"] = new JObject { ["annotations"] = new JArray(), ["photos"] = new JArray() },
                    ["next_sync_token"] = SyncToken, ["user_ver"] = 0, ["more_data"] = false
                })),
                Route("GET", "v5/project/{p}/field-report-types/sync", true, _ => Json(emptyItems)),
                Route("GET", "v5/project/{p}/field-reports/sync", true, _ => Json(emptyItems)),
                Route("GET", "v7/project/{p}/photos_/sync", true, _ => Json(emptySync)),
                Route("GET", "v7/project/{p}/issues_/sync", true, _ => Json(emptySync)),
                // The asked uids that the server holds: none.
                Route("GET", "v3/project/{p}/resources/(photos|snapshots|attachments)", true, _ => Json(new JObject())),
                Route("GET", "v3/project/{p}/sheet_text/sync", true, _ => Json(new JObject { ["current"] = new JArray(), ["token"] = SyncToken })),
            };
        }

        /// <summary>Serves http://localhost:port/ until Stop; http.sys lets a user who is not an administrator listen on localhost only.</summary>
        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add($"http://localhost:{port}/");
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await listener.GetContextAsync();
                    }
                    catch (Exception) when (!listener.IsListening)
                    {
                        break;
                    }
                    _ = Task.Run(() => Serve(context));
                }
            });
        }

        public void Stop() => listener?.Close();

        public void Dispose() => Stop();

        private void Serve(HttpListenerContext context)
        {
            var request = context.Request;
            Answer answer;
            try
            {
                answer = AnswerTo(request);
            }
            catch (Exception e)
            {
                answer = Error(500, e.Message);
            }
            Console.WriteLine($"{request.HttpMethod} {request.Url.PathAndQuery} -> {answer.Status}");
            var body = Encoding.UTF8.GetBytes(answer.Body);
            context.Response.StatusCode = answer.Status;
            context.Response.ContentType = answer.ContentType + "; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private Answer AnswerTo(HttpListenerRequest request)
        {
            var path = request.Url.AbsolutePath.TrimStart('/');
            foreach (var route in routes.Where(x => x.Method == request.HttpMethod))
            {
                var match = route.Path.Match(path);
                if (!match.Success)
                    continue;
                var call = new Call { Request = request };
                if (route.SignedIn)
                {
                    call.User = UserOf(request);
                    if (call.User == null)
                        return Error(401, "Not signed in");
                }
                if (match.Groups["p"].Success)
                {
                    var uid = Uri.UnescapeDataString(match.Groups["p"].Value);
                    call.Project = Projects().FirstOrDefault(x => (string)x["uid"] == uid);
                    if (call.Project == null)
                        return Error(404, $"No project {uid}");
                    if (RoleOf(call.Project, call.User) == null)
                        return Error(403, $"Not a member of project {uid}");
                }
                return route.Answer(call);
            }
            return Error(404, $"No route {request.HttpMethod} /{path}");
        }

        /// <summary>A wrong email or password is refused with 403, which the login reads as a failed sign-in.</summary>
        private Answer Login(Call call)
        {
            using var reader = new StreamReader(call.Request.InputStream, Encoding.UTF8);
            var body = JObject.Parse(reader.ReadToEnd());
            var user = Users().FirstOrDefault(x => string.Equals((string)x["email"], (string)body["email"], StringComparison.OrdinalIgnoreCase));
            if (user == null || (string)user["password"] != (string)body["password"])
                return Error(403, "Wrong email or password");
            var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
            usersByToken[token] = user;
            return new Answer(200, token, "text/plain");
        }

        /// <summary>The caller sends its token as "Authorization: Basic " + Base64 of token + ":\"\"".</summary>
        private JObject UserOf(HttpListenerRequest request)
        {
            var header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Basic "))
                return null;
            string credentials;
            try
            {
                credentials = Encoding.ASCII.GetString(Convert.FromBase64String(header.Substring("Basic ".Length).Trim()));
            }
            catch (FormatException)
            {
                return null;
            }
            var colon = credentials.IndexOf(':');
            return usersByToken.TryGetValue(colon < 0 ? credentials : credentials.Substring(0, colon), out var user) ? user : null;
        }

        private static JObject CurrentUser(JObject user) => new JObject
        {
            ["user_id"] = user["id"],
            ["email"] = user["email"],
            ["first_name"] = user["first_name"],
            ["last_name"] = user["last_name"],
            ["payment"] = new JObject(),
            ["message_acknowledgments"] = new JObject(),
            ["urls"] = new JObject()
        };

        private Answer ProjectPage(Call call)
        {
            int.TryParse(call.Request.QueryString["skip"], out var skip);
            var page = Projects().Where(x => RoleOf(x, call.User) != null).Skip(skip).Take(ProjectPageSize).Select(x => new JObject
            {
                ["uid"] = x["uid"],
                ["project_name"] = x["name"],
                ["updated_on"] = dataUpdated,
                ["profile"] = new JObject { ["custom_id"] = x["code"], ["status"] = x["status"] },
                ["role"] = Role(RoleOf(x, call.User)),
                ["min_required_features"] = new JArray()
            });
            return Json(new JArray(page));
        }

        private Answer ProjectUsers(Call call) => Json(new JObject
        {
            ["default_role"] = data["default_role"],
            ["roles"] = data["roles"],
            ["users"] = new JArray(((JObject)call.Project["members"]).Properties().Select(member =>
            {
                var user = Users().Single(x => (string)x["id"] == member.Name);
                return new JObject
                {
                    ["user_id"] = user["id"],
                    ["email"] = user["email"],
                    ["first_name"] = user["first_name"],
                    ["last_name"] = user["last_name"],
                    ["status"] = "joined",
                    ["role_uid"] = member.Value,
                    ["urls"] = new JObject()
                };
            }))
        });

        private IEnumerable<JObject> Users() => data["users"].Cast<JObject>();

        private IEnumerable<JObject> Projects() => data["projects"].Cast<JObject>();

        private static string RoleOf(JObject project, JObject user) => (string)project["members"][(string)user["id"]];

        private JObject Role(string uid) => data["roles"].Cast<JObject>().Single(x => (string)x["uid"] == uid);

        private static (string, Regex, bool, Func<Call, Answer>) Route(string method, string path, bool signedIn, Func<Call, Answer> answer) =>
            (method, new Regex("^" + path.Replace("{p}", "(?<p>[^/]+)") + "$"), signedIn, answer);

        private static Answer Json(JToken json) => new Answer(200, json.ToString(Formatting.None), "application/json");

        private static Answer Error(int status, string message) =>
            new Answer(status, new JObject { ["result"] = "error", ["error_msg"] = message }.ToString(Formatting.None), "application/json");

        private sealed class Call
        {
            public HttpListenerRequest Request;
            /// <summary>The user of the call's token; null on the sign-in routes.</summary>
            public JObject User;
            /// <summary>The project the path names, of which User is a member.</summary>
            public JObject Project;
        }

        private sealed record Answer(int Status, string Body, string ContentType);
    }
}
