using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static Tests.NetworkTestHelpers;

namespace Tests
{
    /// <summary>
    /// The talk service stand-in on a free port of 127.0.0.1, with TALKSERVICE_URL pointing at
    /// it, and a participant that calls it with plain requests.
    /// </summary>
    public sealed class TalkServiceFixture : IDisposable
    {
        private readonly Process service;
        private readonly HttpClient http = new HttpClient();
        public readonly string Root;

        public TalkServiceFixture()
        {
            Root = "http://127.0.0.1:" + FreePort();
            string exe = Path.Combine(Path.GetDirectoryName(typeof(TalkServiceFixture).Assembly.Location), "TalkService.exe");
            service = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + new Uri(Root).Port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            service.StandardOutput.ReadLine();
            new System.Threading.Thread(() => service.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
            Environment.SetEnvironmentVariable("TALKSERVICE_URL", Root);
        }

        public JObject Call(string path, object parameters)
        {
            var content = new StringContent(JsonConvert.SerializeObject(parameters), Encoding.UTF8);
            var answer = http.PostAsync(Root + path, content).Result.Content.ReadAsStringAsync().Result;
            return JObject.Parse(answer);
        }

        /// <summary>
        /// Another participant opens a talk: its user id, talk id, entry key and share URL.
        /// </summary>
        public (string User, string Talk, string Key, string Url) OpenTalk(string name)
        {
            string user = (string)Call("/push/initialize/", new { u = "", n = name })["userId"];
            var talk = Call("/push/openTalk/", new { u = user });
            return (user, (string)talk["talkId"], (string)talk["entryKey"], (string)talk["url"]);
        }

        /// <summary>
        /// Starts or stops the client's queue of serial requests (started by sharing, stopped when
        /// sharing ends).
        /// </summary>
        public static void RequestQueue(string method)
        {
            var queue = typeof(UDTalk.UDTServiceClient).Assembly.GetType("UDTalk.UDTAsyncWebRequest");
            queue.GetMethod(method).Invoke(queue.GetMethod("getSharedInstance").Invoke(null, null), null);
        }

        public void Dispose()
        {
            // The request queue polls forever once started; stopping it lets the runner exit.
            RequestQueue("Stop");
            service.Kill();
            service.WaitForExit();
        }
    }
}
