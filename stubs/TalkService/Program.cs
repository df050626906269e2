// Stand-in for the talk-sharing web service that UDTServiceClient calls, for local runs and tests.
// Usage: TalkService.exe [port] [--exit-on-eof]. All state is kept in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalkService
{
    internal class Talk
    {
        public string Id;
        public string Key;
        public string Owner;
        public string Url;
        public bool Open = true;
        public long Seq;
        public List<string> Members = new List<string>();
        public Dictionary<string, string> Status = new Dictionary<string, string>();
        public Dictionary<string, string> Locks = new Dictionary<string, string>();
        public List<JObject> Log = new List<JObject>();
        public List<JObject> Options = new List<JObject>();
    }

    internal static class Program
    {
        // Per path (without trailing slash): required parameters, whether "t" must name a known
        // talk, whether "k" must be its entry key, and whether a closed talk is accepted (else 4).
        private static readonly Dictionary<string, (string Need, bool Talk, bool Key, bool ClosedOk)> Rules =
            new Dictionary<string, (string, bool, bool, bool)>
        {
            ["/push/initialize"] = ("", false, false, false),
            ["/push/openTalk"] = ("u", false, false, false),
            ["/push/signTalk"] = ("u t k", true, true, false),
            ["/pull/talkMember"] = ("t k", true, true, false),
            ["/push/awayTalk"] = ("u t", true, false, true),
            ["/push/closeTalk"] = ("u t k", true, true, true),
            ["/pull/talkCurrent"] = ("t k", true, true, false),
            ["/pull/talkMessage"] = ("t k", true, true, false),
            ["/push/wedgeMessage"] = ("u t lgid", true, false, false),
            ["/push/editMessage"] = ("u t lgid", true, false, false),
            ["/push/deleteMessage"] = ("u t lgid", true, false, false),
            ["/push/talkMessage"] = ("u t", true, false, false),
            ["/push/entryStatus"] = ("u t s", true, false, false),
            ["/push/lockMessage"] = ("u t lgid", true, false, false),
            ["/push/unlockMessage"] = ("u t lgid", true, false, false),
            ["/push/talkOption"] = ("u t", true, false, false),
            ["/push/invite"] = ("u i", false, false, false),
            ["/pull/invite"] = ("u", false, false, false),
            ["/pull/checksignTalk"] = ("t", false, false, false),
        };

        private static readonly object Gate = new object();
        private static readonly Dictionary<string, string> Names = new Dictionary<string, string>();
        private static readonly Dictionary<string, Talk> Talks = new Dictionary<string, Talk>();
        private static readonly Dictionary<string, List<JObject>> Invites = new Dictionary<string, List<JObject>>();
        private static HttpListener listener;
        private static int port = 8780;
        private static long talkSeq;

        private static int Main(string[] args)
        {
            string portArg = args.FirstOrDefault(a => !a.StartsWith("--"));
            if (portArg != null && !int.TryParse(portArg, out port))
            {
                Console.Error.WriteLine("usage: TalkService.exe [port] [--exit-on-eof]");
                return 2;
            }
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            listener.BeginGetContext(OnContext, null);
            Print("TalkService listening on http://127.0.0.1:" + port);

            if (!args.Contains("--exit-on-eof"))
            {
                Thread.Sleep(Timeout.Infinite);
            }
            while (Console.In.ReadLine() != null)
            {
            }
            listener.Close();
            return 0;
        }

        private static void Print(string line)
        {
            Console.Out.WriteLine(line);
            Console.Out.Flush();
        }

        // Runs on the listener's thread pool: queues the next accept, then serves this request.
        private static void OnContext(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try
            {
                ctx = listener.EndGetContext(ar);
                listener.BeginGetContext(OnContext, null);
            }
            catch (Exception)
            {
                return;
            }

            string path = ctx.Request.Url.AbsolutePath;
            string key = path.TrimEnd('/');
            JObject query = null;
            try
            {
                using (var reader = new StreamReader(ctx.Request.InputStream, new UTF8Encoding(false)))
                {
                    query = JsonConvert.DeserializeObject(reader.ReadToEnd()) as JObject;
                }
            }
            catch (Exception)
            {
            }

            bool known = Rules.ContainsKey(key);
            JObject answer;
            string text;
            lock (Gate)
            {
                answer = known && query != null ? Answer(key, query) : Status(0);
                answer["timestamp"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                text = answer.ToString(Formatting.None);
            }
            string talkId = (query == null ? null : Str(query, "t")) ?? (string)answer["talkId"] ?? "-";
            string userId = (string)answer["userId"] ?? (query == null ? null : Str(query, "u")) ?? "-";
            Print(path + " u=" + userId + " t=" + talkId + " -> status " + answer["status"] + (known ? "" : " (404)"));

            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                ctx.Response.StatusCode = known ? 200 : 404;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception)
            {
            }
        }

        // Computes the answer for one known API path. Called with Gate held.
        private static JObject Answer(string path, JObject q)
        {
            var rule = Rules[path];
            if (rule.Need.Split(' ').Any(name => name != "" && string.IsNullOrEmpty(Str(q, name))))
            {
                return Status(0);
            }
            Talk talk = null;
            if (rule.Talk)
            {
                if (!Talks.TryGetValue(Str(q, "t"), out talk) || (rule.Key && Str(q, "k") != talk.Key))
                {
                    return Status(0);
                }
                if (!talk.Open && !rule.ClosedOk)
                {
                    return Status(4);
                }
            }

            string u = Str(q, "u");
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            switch (path)
            {
                case "/push/initialize":
                    u = string.IsNullOrEmpty(u) ? Guid.NewGuid().ToString("N") : u;
                    if (!string.IsNullOrEmpty(Str(q, "n")) || !Names.ContainsKey(u))
                    {
                        Names[u] = Str(q, "n") ?? "";
                    }
                    return Ok("userId", u);

                case "/push/openTalk":
                    talk = new Talk { Owner = u, Seq = ++talkSeq, Key = NewHex(16) };
                    do
                    {
                        talk.Id = NewHex(8);
                    }
                    while (Talks.ContainsKey(talk.Id));
                    string name = Names.TryGetValue(u, out name) && name != "" ? name : u;
                    talk.Url = "http://127.0.0.1:" + port + "/talk/?t=" + Uri.EscapeDataString(talk.Id)
                        + "&k=" + Uri.EscapeDataString(talk.Key) + "&n=" + Uri.EscapeDataString(name);
                    talk.Members.Add(u);
                    Talks[talk.Id] = talk;
                    return Ok("talkId", talk.Id, "entryKey", talk.Key, "url", talk.Url);

                case "/push/signTalk":
                    if (!talk.Members.Contains(u))
                    {
                        talk.Members.Add(u);
                    }
                    return Status(1);

                case "/pull/talkMember":
                    return Ok("members", new JArray(talk.Members));

                case "/push/awayTalk":
                    talk.Members.Remove(u);
                    talk.Status.Remove(u);
                    return Status(1);

                case "/push/closeTalk":
                    talk.Open = false;
                    return Status(1);

                case "/pull/talkCurrent":
                    return Ok("number", talk.Log.Count, "current", talk.Options.Count);

                case "/pull/talkMessage":
                    // Log numbers are 1-based and gapless, so entry n sits at index n - 1.
                    int l = Math.Max(Int(q, "l", -1), 0);
                    int c = Math.Max(Int(q, "c", -1), 0);
                    // Each list is nested one level deep: the client reads messages[0] and options[0].
                    return Ok("number", talk.Log.Count, "current", talk.Options.Count,
                        "messages", new JArray { new JArray(talk.Log.Skip(l)) },
                        "options", new JArray { new JArray(talk.Options.Skip(c)) });

                case "/push/wedgeMessage":
                case "/push/editMessage":
                case "/push/deleteMessage":
                case "/push/talkMessage":
                    string kind = path == "/push/editMessage" ? "edit" : path == "/push/deleteMessage" ? "delete" : "wedge";
                    var entry = new JObject
                    {
                        ["number"] = talk.Log.Count + 1,
                        ["lgid"] = Str(q, "lgid") ?? "",
                        ["u"] = u,
                        ["mt"] = Str(q, "mt") ?? "",
                        ["m"] = kind == "edit" ? Str(q, "m") ?? "" : "",
                        ["kind"] = kind,
                        ["timestamp"] = now,
                    };
                    if (kind == "edit" && !string.IsNullOrEmpty(Str(q, "ib")))
                    {
                        entry["encodedImage"] = Str(q, "ib");
                    }
                    talk.Log.Add(entry);
                    return kind == "delete"
                        ? Ok("number", talk.Log.Count)
                        : Ok("number", talk.Log.Count, "current", talk.Options.Count);

                case "/push/entryStatus":
                    talk.Status[u] = Str(q, "s");
                    return Status(1);

                case "/push/lockMessage":
                    talk.Locks[Str(q, "lgid")] = u;
                    return Status(1);

                case "/push/unlockMessage":
                    talk.Locks.Remove(Str(q, "lgid"));
                    return Status(1);

                case "/push/talkOption":
                    talk.Options.Add(new JObject
                    {
                        ["u"] = u,
                        ["target"] = Str(q, "target") ?? "",
                        ["type"] = Str(q, "type") ?? "",
                        ["s"] = Str(q, "s") ?? "",
                        ["mt"] = Str(q, "mt") ?? "",
                        ["timestamp"] = now,
                    });
                    return Ok("current", talk.Options.Count);

                case "/push/invite":
                    // The invitation carries the share URL of the inviter's most recently opened
                    // talk that is still open and that the inviter owns or belongs to.
                    Talk latest = Talks.Values.Where(x => x.Open && (x.Owner == u || x.Members.Contains(u)))
                        .OrderBy(x => x.Seq).LastOrDefault();
                    string[] invitees = Split(q["i"]);
                    foreach (string id in invitees)
                    {
                        if (!Invites.ContainsKey(id))
                        {
                            Invites[id] = new List<JObject>();
                        }
                        Invites[id].Add(new JObject { ["u"] = u, ["mt"] = Str(q, "mt") ?? "", ["url"] = latest?.Url ?? "" });
                    }
                    return Ok("count", invitees.Length);

                case "/pull/invite":
                    List<JObject> mine;
                    Invites.TryGetValue(u, out mine);
                    Invites.Remove(u);
                    return Ok("invites", new JArray(mine ?? new List<JObject>()));

                case "/pull/checksignTalk":
                    var talks = new JArray();
                    foreach (string id in Split(q["t"]))
                    {
                        bool open = Talks.TryGetValue(id, out talk) && talk.Open;
                        talks.Add(new JObject { ["tid"] = id, ["r"] = open ? "1" : "0" });
                    }
                    return Ok("talks", talks);
            }
            return Status(0);
        }

        private static JObject Status(int status)
        {
            return new JObject { ["status"] = status };
        }

        private static JObject Ok(params object[] pairs)
        {
            JObject o = Status(1);
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                o[(string)pairs[i]] = pairs[i + 1] as JToken ?? JToken.FromObject(pairs[i + 1]);
            }
            return o;
        }

        // Reads a parameter leniently: strings and numbers alike come back as text; null when absent.
        private static string Str(JObject q, string name)
        {
            return Text(q[name]);
        }

        private static string Text(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null)
            {
                return null;
            }
            var value = token as JValue;
            return value != null ? Convert.ToString(value.Value, CultureInfo.InvariantCulture) : token.ToString(Formatting.None);
        }

        private static int Int(JObject q, string name, int fallback)
        {
            int result;
            return int.TryParse(Str(q, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : fallback;
        }

        // A list of ids given either as a JSON array or as one comma-separated string.
        private static string[] Split(JToken token)
        {
            IEnumerable<string> items = token is JArray ? token.Select(Text) : (Text(token) ?? "").Split(',');
            return items.Select(s => (s ?? "").Trim()).Where(s => s != "").ToArray();
        }

        private static string NewHex(int length)
        {
            return Guid.NewGuid().ToString("N").Substring(0, length);
        }
    }
}
