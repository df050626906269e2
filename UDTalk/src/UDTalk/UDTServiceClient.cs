/*
 * Wraps a talk service's HTTP API: each push/pull method builds a dictionary of short-keyed
 * parameters and hands it to sendRequest or sendAsyncRequest. Those both go through _sendRequest,
 * which adds a version, lets an environment variable replace the root URL, and sends through
 * UDTAsyncWebRequest, either queued or direct. The response is decoded from UTF-8 JSON and passed
 * to the caller's delegate with a success flag, the HTTP status and the sent parameters, and
 * failures are appended to a log file. _logId and _talkCount are shared state: openTalk and
 * signTalk reset them, wedge and edit replies and the start of sharing update them, and wedge and
 * edit send them. startSharing runs a nested UDTSharingObject that polls talkMessage in a loop and
 * passes decoded messages and options to a sharing delegate until stopped or the talk closes.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace UDTalk
{
    /// <summary>
    /// Used as a process-wide singleton through getSharedInstance, because the sharing loop, the
    /// log id and the talk count are held per instance.
    /// </summary>
    public class UDTServiceClient
    {
        // Shared instance.
        private static UDTServiceClient _sharedInstance;

        // Public delegate

        public delegate void UDTServiceClientDelegate(
            Boolean result,
            Dictionary<String, object> parameters,
            int statusCode,
            Dictionary<String, object> reqest_parameters);

        /// <summary>
        /// Receives one batch per successful poll, where each list entry is one decoded JSON
        /// object; both lists are null when the server reports the talk as closed.
        /// </summary>
        public delegate void UDTServiceClientSharingDelegate(
            List<Dictionary<String, object>> messages,
            List<Dictionary<String, object>> options);

        // Root URL.
        private const string ROOT_URL = "https://app.talkservice.example";

        // Request APIs.
        private const string API_PUSH_INITIALIZE = "/push/initialize/";
        private const string API_PUSH_OPEN_TALK = "/push/openTalk/";
        private const string API_PUSH_SIGN_TALK = "/push/signTalk/";
        private const string API_PULL_TALK_MEMBER = "/pull/talkMember/";
        private const string API_PUSH_AWAY_TALK = "/push/awayTalk/";
        private const string API_PUSH_CLOSE_TALK = "/push/closeTalk/";
        private const string API_PULL_TALK_MESSAGE = "/pull/talkMessage/";
        private const string API_PULL_TALK_CURRENT = "/pull/talkCurrent/";
        private const string API_PUSH_WEDGE_MESSAGE = "/push/wedgeMessage/";
        private const string API_PUSH_EDIT_MESSAGE = "/push/editMessage/";
        private const string API_PUSH_DELETE_MESSAGE = "/push/deleteMessage/";
        private const string API_PUSH_TALK_MESSAGE = "/push/talkMessage/";
        private const string API_PUSH_ENTRY_STATUS = "/push/entryStatus/";
        private const string API_PUSH_LOCK_MESSAGE = "/push/lockMessage/";
        private const string API_PUSH_UNLOCK_MESSAGE = "/push/unlockMessage/";
        private const string API_PUSH_TALK_OPTION = "/push/talkOption/";
        private const string API_PUSH_INVITE = "/push/invite/";
        private const string API_PULL_INVITE = "/pull/invite/";
        /// <summary>
        /// Unlike the other paths, this one has no trailing slash, so it is sent exactly as
        /// written.
        /// </summary>
        private const string API_PULL_CHECKSIGN_TALK = "/pull/checksignTalk";

        // Log Id. forced.
        private int _logId;
        // Talk Count. forced.
        private int _talkCount;
        // Sharing instance.
        private UDTSharingObject _sharingObject;

        // Shared instance.
        public static UDTServiceClient getSharedInstance()
        {
            // Created lazily on first use; the connection settings below are applied only at that
            // moment.
            if (_sharedInstance == null)
            {
                // Process-wide setting that allows up to 20 parallel connections per host, so the
                // polling loop and queued requests can run at the same time.
                System.Net.ServicePointManager.DefaultConnectionLimit = 20;
                // 1000 * 60 * 5 = 300000 ms, so a pooled connection to the default root is closed
                // and reopened after five minutes.
                System.Net.ServicePointManager.FindServicePoint(new Uri(ROOT_URL)).ConnectionLeaseTimeout = 1000 * 60 * 5; //5min

                _sharedInstance = new UDTServiceClient();
            }
            return _sharedInstance;
        }

        // "initialize" Request.
        public void pushInitialize(
            string userId,
            string name,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PUSH_INITIALIZE;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            parameters.Add("n", name);

            // Non-queued, awaited path: sendRequest with serialTasking false reaches the awaited
            // RunRequest branch of _sendRequest.
            sendRequest(URLString, parameters, false, d);
        }

        // "openTalk" Request.
        public void pushOpenTalk(
            string userId,
            string metadata,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PUSH_OPEN_TALK;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            // The metadata key is left out entirely when no metadata is given, rather than sent as
            // null.
            if (metadata != null)
            {
                parameters.Add("mt", metadata);
            }

            // Resets the message cursor for the new talk, so a wedge or edit sent before sharing
            // or a reply updates it sends -1 for both.
            _logId = -1;
            _talkCount = -1;

            sendRequest(URLString, parameters, false, d);
        }

        // "signTalk" Request.
        public void pushSignTalk(
            string userId,
            string talkId,
            string entryKey,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PUSH_SIGN_TALK;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            parameters.Add("t", talkId);
            parameters.Add("k", entryKey);

            // The same cursor reset as in pushOpenTalk, for joining an existing talk with an entry
            // key.
            _logId = -1;
            _talkCount = -1;

            sendRequest(URLString, parameters, false, d);
        }

        // "talkMember" Request.
        public void pullTalkMember(
            string talkId,
            string entryKey,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PULL_TALK_MEMBER;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("t", talkId);
            parameters.Add("k", entryKey);

            sendRequest(URLString, parameters, false, d);
        }

        // "checksingTalk" Request.
        public void pullChecksingTalk(
            SynchronizedCollection<string> talkIds,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PULL_CHECKSIGN_TALK;

            var parameters = new Dictionary<string, Object>();
            // The whole collection object goes in as the value of "t"; how it is written to the
            // request is up to UDTAsyncWebRequest.
            parameters.Add("t", talkIds);

            sendRequest(URLString, parameters, false, d);
        }

        // "awayTalk" Request.
        public void pushAwayTalk(
            string userId,
            string talkId,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PUSH_AWAY_TALK;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            parameters.Add("t", talkId);

            // Sent with sendAsyncRequest and no queue, so the request is started without being
            // awaited and this method returns at once.
            sendAsyncRequest(URLString, parameters, false, d);
        }

        // "closeTalk" Request.
        public void pushCloseTalk(
            string userId,
            string talkId,
            string entryKey,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PUSH_CLOSE_TALK;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            parameters.Add("t", talkId);
            parameters.Add("k", entryKey);

            sendRequest(URLString, parameters, false, d);
        }

        // "talkMessage" Request.
        public void pullTalkMessage(
            string userId,
            string talkId,
            string entryKey,
            int logId,
            int talkCount,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PULL_TALK_MESSAGE;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            parameters.Add("t", talkId);
            parameters.Add("k", entryKey);
            // Unlike wedge and edit, the cursor comes from the arguments and not from the fields;
            // the sharing loop passes its own position here.
            parameters.Add("l", logId);
            parameters.Add("c", talkCount);

            sendAsyncRequest(URLString, parameters, false, d);
        }


        // "talkCurrent" Request.
        public void pullTalkCurrent(
            string talkId,
            string entryKey,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PULL_TALK_CURRENT;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("t", talkId);
            parameters.Add("k", entryKey);

            sendRequest(URLString, parameters, false, d);
        }

        // "wedgeMessage" Request.
        public void pushWedgeMessage(
            string userId,
            string talkId,
            string metadata,
            string logId,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PUSH_WEDGE_MESSAGE;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            parameters.Add("t", talkId);
            // Sends the client's cursor fields and not the logId argument, which only goes into
            // "lgid"; for example logId "12" and talkId "T1" give "12_T1".
            parameters.Add("l", _logId);
            parameters.Add("c", _talkCount);
            parameters.Add("lgid", logId + "_" + talkId);
            parameters.Add("mt", metadata);
            // A new GUID is made on every call, so each wedge request carries a distinct uuid.
            parameters.Add("uuid", System.Guid.NewGuid().ToString());

            // serialTasking true puts the request in the shared UDTAsyncWebRequest queue instead
            // of running it directly.
            sendRequest(URLString, parameters, true, new UDTServiceClientDelegate((result, results, statusCode, requests) =>
            {
                // results is null whenever result is false, so the short-circuit keeps it from
                // being indexed; on status 1 the reply's number and current become the new cursor.
                if (result && int.Parse(results["status"].ToString()) == 1)
                {
                    _logId = int.Parse(results["number"].ToString());
                    _talkCount = int.Parse(results["current"].ToString());
                }
                d(result, results, statusCode, requests);
            }));
        }

        // "editMessage" Request.
        public void pushEditMessage(
            string userId,
            string talkId,
            string entryKey,
            string message,
            byte[] image,
            string metadata,
            string logId,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PUSH_EDIT_MESSAGE;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            parameters.Add("t", talkId);
            parameters.Add("m", message);
            parameters.Add("l", _logId);
            parameters.Add("c", _talkCount);
            parameters.Add("lgid", logId + "_" + talkId);
            parameters.Add("mt", metadata);
            parameters.Add("uuid", System.Guid.NewGuid().ToString());
            // bc tells the server how the message is formed: "2" with a Base64 image in ib, "1"
            // with text only.
            if (image != null)
            {
                parameters.Add("bc", "2");
                // InsertLineBreaks splits the Base64 text into 76-character lines.
                parameters.Add("ib", Convert.ToBase64String(
                    image,
                    0,
                    image.Length,
                    Base64FormattingOptions.InsertLineBreaks));
            }
            else
            {
                parameters.Add("bc", "1");
            }

            sendRequest(URLString, parameters, true, new UDTServiceClientDelegate((result, results, statusCode, requests) =>
            {
                if (result && int.Parse(results["status"].ToString()) == 1)
                {
                    // Unlike wedge, each field is updated only if its key is present in the reply,
                    // so a reply without "current" keeps the old talk count.
                    if (results.ContainsKey("number"))
                    {
                        _logId = int.Parse(results["number"].ToString());
                    }
                    if (results.ContainsKey("current"))
                    {
                        _talkCount = int.Parse(results["current"].ToString());
                    }
                }
                d(result, results, statusCode, requests);
            }));
        }

        // "deleteMessage" Request.
        public void pushDeleteMessage(
            string userId,
            string talkId,
            string metadata,
            string logId,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PUSH_DELETE_MESSAGE;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            parameters.Add("t", talkId);
            parameters.Add("lgid", logId + "_" + talkId);
            parameters.Add("mt", metadata);
            parameters.Add("uuid", System.Guid.NewGuid().ToString());

            // Sends no cursor and changes no state; the reply goes straight to the caller's
            // delegate.
            sendRequest(URLString, parameters, true, d);
        }

        // "entryStatus" Request.
        public void pushEntryStatus(
            string userId,
            string talkId,
            int status,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PUSH_ENTRY_STATUS;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            parameters.Add("t", talkId);
            // The status is sent as its decimal string, for example 3 becomes "3".
            parameters.Add("s", status.ToString());

            sendRequest(URLString, parameters, false, d);
        }

        // "lockMessage" Request.
        public void pushLockMessage(
                string userId,
                string talkId,
                string logId,
                string token,
                UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PUSH_LOCK_MESSAGE;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            parameters.Add("t", talkId);
            // The token goes with the message id; it is masked as *** in the log if the request
            // fails.
            parameters.Add("lgid", logId + "_" + talkId);
            parameters.Add("token", token);

            // Queued like wedge and edit, but with isAsync true passed on to the queue.
            sendAsyncRequest(URLString, parameters, true, d);
        }

        // "unlockMessage" Request.
        public void pushUnlockMessage(
                string userId,
                string talkId,
                string logId,
                string token,
                UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PUSH_UNLOCK_MESSAGE;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            parameters.Add("t", talkId);
            parameters.Add("lgid", logId + "_" + talkId);
            parameters.Add("token", token);

            sendAsyncRequest(URLString, parameters, true, d);
        }

        // "invite" Request.
        public void pushInvite(
            string userId,
            string inviteUserIds,
            string metadata,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PUSH_INVITE;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            // The invite list is sent as one string exactly as given, without splitting.
            parameters.Add("i", inviteUserIds);
            parameters.Add("mt", metadata);

            sendAsyncRequest(URLString, parameters, false, d);
        }

        // "invite" Request.
        public void pullInvite(
           string userId,
           UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PULL_INVITE;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);

            sendAsyncRequest(URLString, parameters, false, d);
        }

        // "talkOption" Request.
        public void pushTalkOption(
            string userId,
            string talkId,
            string target,
            string metadata,
            UDTServiceClientDelegate d)
        {
            string URLString = ROOT_URL + API_PUSH_TALK_OPTION;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            parameters.Add("t", talkId);
            parameters.Add("target", target);
            // Fixed values: type "1" is notification and s "1" is yes, as the trailing comments
            // say.
            parameters.Add("type", "1"); // notification
            parameters.Add("s", "1"); // yes
            parameters.Add("mt", metadata);

            // Queued through sendRequest, while pushTalkOptionAsync sends the same body through
            // sendAsyncRequest.
            sendRequest(URLString, parameters, true, d);
        }

        // "talkOption" Request.
        public void pushTalkOptionAsync(
                string userId,
                string talkId,
                string metadata,
                string target,
                UDTServiceClientDelegate d)
        {
            // Note the argument order: metadata comes before target here, the reverse of
            // pushTalkOption.
            string URLString = ROOT_URL + API_PUSH_TALK_OPTION;

            var parameters = new Dictionary<string, Object>();
            parameters.Add("u", userId);
            parameters.Add("t", talkId);
            parameters.Add("target", target);
            parameters.Add("type", "1"); // notification
            parameters.Add("s", "1"); // yes
            parameters.Add("mt", metadata);

            sendAsyncRequest(URLString, parameters, true, d);
        }

        // ServerDateTime
        public DateTime? getServerDateTime()
        {
            // Null when no sharing is running, and also until the first poll reply that carried a
            // timestamp.
            if (_sharingObject != null)
            {
                return _sharingObject.getServerDateTime();
            }
            return null;
        }

        // Public Method
        public async void sendRequest(
            string URLString,
            Dictionary<String, Object> parameters,
            Boolean serialTasking,
            UDTServiceClientDelegate d)
        {
            // async void, so callers cannot await it or catch its exceptions; the outcome only
            // arrives through the delegate.
            await _sendRequest(false, URLString, parameters, serialTasking, d);
        }
        public async void sendAsyncRequest(
            string URLString,
            Dictionary<String, Object> parameters,
            Boolean serialTasking,
            UDTServiceClientDelegate d)
        {
            // Same as sendRequest except isAsync is true, which for a non-queued request means
            // RunRequest is started but not awaited.
            await _sendRequest(true, URLString, parameters, serialTasking, d);
        }
        /// <summary>
        /// Completes the request by calling d once, or twice when d itself throws after a decoded
        /// success; a null d discards the response, including its logging.
        /// </summary>
        public async Task _sendRequest(
            Boolean isAsync,
            string URLString,
            Dictionary<String, Object> parameters,
            Boolean serialTasking,
            UDTServiceClientDelegate d)
        {
            // version.
            parameters.Add("v", "0.0.1");
            // The service root can be set with TALKSERVICE_URL.
            URLString = URLString.Replace(ROOT_URL, Environment.GetEnvironmentVariable("TALKSERVICE_URL") ?? ROOT_URL);

            // Built before sending and called by UDTAsyncWebRequest with the raw body bytes and
            // the HTTP status code.
            UDTAsyncWebRequest.UDTAsyncWebRequestDelegate receiveRequest
                = new UDTAsyncWebRequest.UDTAsyncWebRequestDelegate
                    ((byte[] data, int statusCode) =>
                    {
                        string json_s = "";

                        // Returns before decoding and logging, so a request with no delegate
                        // leaves no trace even on failure.
                        if (d == null)
                        {
                            return;
                        }

                        // Only 200 is treated as a possible success; every other status goes to
                        // the logging branch and reports false.
                        if (statusCode == 200)
                        {
                            try
                            {
                                // A null body throws here and ends in the catch below, which
                                // reports false with null results.
                                json_s = Encoding.UTF8.GetString(data, 0, data.Length);

                                // A body that is valid JSON but not an object throws and is caught
                                // below; one that deserializes to null, such as the literal null,
                                // takes the logging branch.
                                var json = JsonConvert.DeserializeObject<Dictionary<string, object>>(json_s);
                                if (json == null)
                                {
                                    try
                                    {
                                        // The log file lives in a Machan folder under the user's
                                        // Personal folder, named from the current date and the
                                        // process id, so separate processes write to separate
                                        // files.
                                        string path = Environment.GetFolderPath(
                                            Environment.SpecialFolder.Personal) + @"\Machan";
                                        path += @"\" + DateTime.Now.ToString("yyyyMMdd_pid") + Process.GetCurrentProcess().Id
                                        + "_ServerException.log";

                                        // Append creates the file if needed, but a missing Machan
                                        // folder makes the open throw, and the empty catch then
                                        // drops the entry.
                                        FileStream fs = new FileStream(path,
                                            FileMode.Append,
                                            FileAccess.Write,
                                            FileShare.Read);

                                        string paramStr = "[";
                                        foreach (var param in parameters)
                                        {
                                            // The entry key "k" and "token" are masked, and null
                                            // values print as nothing, giving text such as
                                            // "[u=42,k=***,v=0.0.1,]".
                                            paramStr += param.Key + "=" + (param.Key == "k" || param.Key == "token" ? "***" : param.Value?.ToString()) + ",";
                                        }
                                        paramStr += "]";

                                        StreamWriter writer = new StreamWriter(fs, Encoding.UTF8);
                                        writer.AutoFlush = true;
                                        writer.WriteLine("ServerException:DecodeError.Status=200,Param="
                                            + paramStr + " / Json=" + json_s);
                                        // Closing the writer also closes the FileStream beneath
                                        // it.
                                        writer.Close();
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    if (d != null)
                                    {
                                        // Reports failure with a null results dictionary, the same
                                        // as the exception path.
                                        d(false, json, statusCode, parameters);
                                    }
                                }
                                else if (d != null)
                                {
                                    // Exceptions thrown by the delegate itself land in the catch
                                    // below, which invokes it again with false and null results.
                                    d(true, json, statusCode, parameters);
                                }
                            }
                            catch (Exception)
                            {
                                if (d != null)
                                {
                                    // Covers any failure in decoding, parsing or the delegate; the
                                    // sent parameters are still passed back so the caller can tell
                                    // requests apart.
                                    d(false, null, statusCode, parameters);
                                }
                            }
                        }
                        else
                        {
                            // The parameter text is built before the try, so an exception from a
                            // parameter's ToString escapes the callback instead of being ignored.
                            string paramStr = "[";
                            foreach (var param in parameters)
                            {
                                paramStr += param.Key + "=" + (param.Key == "k" || param.Key == "token" ? "***" : param.Value?.ToString()) + ",";
                            }
                            paramStr += "]";

                            try
                            {
                                string path = Environment.GetFolderPath(
                                    Environment.SpecialFolder.Personal) + @"\Machan";
                                path += @"\" + DateTime.Now.ToString("yyyyMMdd_pid") + Process.GetCurrentProcess().Id
                                + "_ServerException.log";

                                FileStream fs = new FileStream(path,
                                    FileMode.Append,
                                    FileAccess.Write,
                                    FileShare.Read);
                                StreamWriter writer = new StreamWriter(fs, Encoding.UTF8);

                                writer.AutoFlush = true;
                                // json_s is still empty in this branch, so the entry ends with
                                // "Json=" and shows only the status code and masked parameters.
                                writer.WriteLine("ServerException:DecodeError.Status="
                                    + statusCode + ",Param=" + paramStr + " / Json=" + json_s);
                                writer.Close();
                            }
                            catch (Exception)
                            {
                            }

                            if (d != null)
                            {
                                d(false, null, statusCode, parameters);
                            }
                        }
                    });

            // Three cases: queued requests go to the shared instance whatever isAsync is;
            // otherwise isAsync chooses between starting RunRequest and awaiting it.
            if (serialTasking)
            {
                UDTAsyncWebRequest.getSharedInstance().AddRequest(
                    isAsync,
                    URLString,
                    parameters,
                    receiveRequest);
            }
            else if (isAsync)
            {
                // Not awaited, so _sendRequest and sendAsyncRequest finish before the reply
                // arrives.
                UDTAsyncWebRequest.RunRequest(
                    isAsync,
                    URLString,
                    parameters,
                    receiveRequest);
            }
            else
            {
                // Awaited, so the async void sendRequest stays suspended until RunRequest
                // completes.
                await UDTAsyncWebRequest.RunRequest(
                    isAsync,
                    URLString,
                    parameters,
                    receiveRequest);
            }
        }

        // Public Method

        public void startSharing(
            string userId,
            string talkId, 
            string entryKey, 
            UDTServiceClientSharingDelegate d)
        {
            // Stops the old poller and detaches it from this client so it no longer writes the
            // client's cursor fields.
            if (_sharingObject != null)
            {
                _sharingObject.stopSharing();
                _sharingObject.serviceClient = null;
            }

            // A new object is made for every start, so its _isReceiving guard never blocks a
            // restart through this method.
            _sharingObject = new UDTSharingObject();

            _sharingObject.serviceClient = this;
            _sharingObject.startSharing(userId, talkId, entryKey, d);
        }

        /// <summary>
        /// Blocks until the shared queue is drained, because the nested stopSharing waits for it,
        /// then drops the poller.
        /// </summary>
        public void stopSharing()
        {
            if (_sharingObject != null)
            {
                _sharingObject.stopSharing();
                _sharingObject.serviceClient = null;
            }
            _sharingObject = null;
        }

        // Private Class
        private class UDTSharingObject
        {
            // UDTServiceClient.
            public UDTServiceClient serviceClient;

            /// <summary>
            /// Reset when sharing starts and set only after the polling loop has ended normally.
            /// </summary>
            private readonly ManualResetEvent startSharingEvent = new ManualResetEvent(false);

            // Begin Log Id. forced.
            private int _sharingLogId = -1;
            // Begin Talk Count. forced.
            private int _sharingTalkCount = -1;

            // Manage variable.
            private Boolean _isReceiving;

            /// <summary>
            /// Static, so it serializes changes to the shared connection counter across all sharing
            /// objects.
            /// </summary>
            private static object httpLock = new object();

            private DateTime? _serverDateTime;

            public void startSharing(
                string userId,
                string talkId, 
                string entryKey, 
                UDTServiceClientSharingDelegate d)
            {
                // A second start on the same object while it is polling is ignored.
                if (_isReceiving)
                {
                    return;
                }

                // Starts the shared request queue that queued requests and the wait in stopSharing
                // depend on.
                UDTAsyncWebRequest.getSharedInstance().Start();

                startSharingEvent.Reset();

                _isReceiving = true;

                // async.
                Task task_manager = new Task(
                    async () =>
                    {
                        // Not started before the first cycle, so the first pass measures 0 ms.
                        Stopwatch sw = new Stopwatch();
                        try
                        {
                            {
                                // Turns the callback-based talkCurrent request into a blocking
                                // call, holding this thread until the reply sets the event.
                                ManualResetEvent req_sync = new ManualResetEvent(false);
                                req_sync.Reset();
                                serviceClient?.pullTalkCurrent(talkId, entryKey, new UDTServiceClientDelegate((result, parameters, statusCode, requests) =>
                                {
                                    // On status 1 the current position is copied into the client
                                    // as well, so wedge and edit send the same cursor that polling
                                    // starts from.
                                    if (result && int.Parse(parameters["status"].ToString()) == 1)
                                    {
                                        _sharingLogId = int.Parse(parameters["number"].ToString());
                                        _sharingTalkCount = int.Parse(parameters["current"].ToString());
                                        if (serviceClient != null)
                                        {
                                            serviceClient._logId = _sharingLogId;
                                            serviceClient._talkCount = _sharingTalkCount;
                                        }
                                    }
                                    req_sync.Set();
                                }));
                                req_sync.WaitOne();
                            }

                            // Polling runs only if talkCurrent succeeded; otherwise the task ends
                            // and startSharingEvent stays unset.
                            if (_sharingLogId >= 0)
                            {
                                // Backs up ten entries so the first poll returns recent history:
                                // number 25 starts polling at 15, and number 7 starts at 0.
                                if (_sharingLogId >= 10)
                                {
                                    _sharingLogId -= 10;
                                }
                                else
                                {
                                    _sharingLogId = 0;
                                }

                                ManualResetEvent req_sync = new ManualResetEvent(false);
                                // The options in the first reply are discarded and an empty list
                                // is passed instead.
                                bool isFirstPullTalkMessage = true;
                                while (_isReceiving)
                                {
                                    req_sync.Reset();

                                    try
                                    {
                                        lock (httpLock)
                                        {
                                            // Counts polls in flight; it is decremented in the
                                            // reply callback, once per request.
                                            UDTAsyncWebRequestStatus.httpWebConnect++;
                                        }
                                    }
                                    catch
                                    {

                                    }

                                    // Goes through sendAsyncRequest without the queue, so it
                                    // returns at once and the loop waits on req_sync for the
                                    // reply.
                                    serviceClient.pullTalkMessage(
                                    userId,
                                    talkId,
                                    entryKey,
                                    _sharingLogId,
                                    _sharingTalkCount,
                                    new UDTServiceClientDelegate((result, parameters, statusCode, requests) =>
                                    {
                                        if (parameters != null)
                                        {

                                            // The timestamp is in seconds since the Unix epoch;
                                            // the cast drops the fraction, so 1700000000.9 becomes
                                            // 1700000000 before conversion to local time.
                                            if (parameters.ContainsKey("timestamp"))
                                            {
                                                DateTime sendTime = new DateTime(1970, 1, 1, 0, 0, 0);  // epoch
                                                long nTime = (long)double.Parse(parameters["timestamp"].ToString());
                                                _serverDateTime = sendTime.AddSeconds(nTime);
                                                _serverDateTime = TimeZoneInfo.ConvertTimeFromUtc(_serverDateTime.Value, TimeZoneInfo.Local);
                                            }

                                            if (result && int.Parse(parameters["status"].ToString()) == 1)
                                            {
                                                // Moves the cursor on so the next poll continues
                                                // after what this reply returned.
                                                _sharingLogId = int.Parse(parameters["number"].ToString());
                                                _sharingTalkCount = int.Parse(parameters["current"].ToString());

                                                var messages = parameters["messages"] as JArray;
                                                var options = parameters["options"] as JArray;

                                                // Both lists arrive wrapped in an outer array; the
                                                // real list is its first element.
                                                messages = messages[0] as JArray;
                                                options = isFirstPullTalkMessage ? new JArray() : options[0] as JArray;

                                                isFirstPullTalkMessage = false;

                                                var lm = new List<Dictionary<String, object>>();
                                                lock (lm)
                                                {
                                                    for (int i = 0; i < messages.Count<JToken>(); i++)
                                                    {
                                                        // The JSON round trip turns each token into a
                                                        // top-level dictionary; nested objects and arrays
                                                        // stay JSON.NET tokens.
                                                        var dicMessage = JsonConvert.DeserializeObject<Dictionary<string, Object>>(JsonConvert.SerializeObject(messages[i]));
                                                        lock (dicMessage)
                                                        {
                                                            // Any "image" sent by the server is dropped, and
                                                            // "image" is set only from a non-empty decoded
                                                            // "encodedImage", as a byte array.
                                                            if (dicMessage.ContainsKey("image"))
                                                            {
                                                                dicMessage.Remove("image");
                                                            }
                                                            if (dicMessage.ContainsKey("encodedImage"))
                                                            {
                                                                var bdata = Convert.FromBase64String((string)dicMessage["encodedImage"]);
                                                                dicMessage.Remove("encodedImage");
                                                                if (bdata != null && bdata.Length > 0)
                                                                {
                                                                    dicMessage.Add("image", bdata);
                                                                }
                                                            }
                                                            lm.Add(dicMessage);
                                                        }
                                                    }

                                                    var lo = new List<Dictionary<String, object>>();
                                                    lock (lo)
                                                    {
                                                        for (int i = 0; i < options.Count<JToken>(); i++)
                                                        {
                                                            var dicOption = JsonConvert.DeserializeObject<Dictionary<string, Object>>(JsonConvert.SerializeObject(options[i]));
                                                            lo.Add(dicOption);
                                                        }
                                                        // Called on every successful poll, even when both
                                                        // lists are empty.
                                                        d(lm, lo);
                                                    }
                                                }
                                            }
                                            // Status 4 means the talk is closed: the delegate
                                            // receives two nulls and the loop ends after this
                                            // cycle.
                                            if (result && int.Parse(parameters["status"].ToString()) == 4)
                                            {
                                                // Talk is closed.
                                                d(null, null);
                                                _isReceiving = false;
                                            }
                                        }

                                        try
                                        {
                                            lock (httpLock)
                                            {
                                                UDTAsyncWebRequestStatus.httpWebConnect--;
                                            }
                                        }
                                        catch
                                        {

                                        }

                                        // Wakes the loop; it runs for every reply, including
                                        // failures with null parameters.
                                        req_sync.Set();
                                    }));
                                    // Waits in one-second slices so that clearing _isReceiving
                                    // ends the wait within about a second, even if no reply
                                    // arrives.
                                    while (_isReceiving)
                                    {
                                        if (req_sync.WaitOne(1000))
                                        {
                                            break;
                                        }
                                    }

                                    sw?.Stop();
                                    if (sw != null)
                                    {
                                        try
                                        {
                                            // Publishes the length of the last cycle, including
                                            // the previous pause, for whatever reads the shared
                                            // status.
                                            UDTAsyncWebRequestStatus.httpCycleTime = (int)sw.ElapsedMilliseconds;
                                        }
                                        catch
                                        {

                                        }
                                    }

                                    // Keeps each cycle at 150 ms or more: a 40 ms cycle is
                                    // followed by a 110 ms pause, and the first cycle pauses the
                                    // full 150 ms.
                                    if (sw.ElapsedMilliseconds < 150)
                                    {
                                        await Task.Delay(150 - (int)sw.ElapsedMilliseconds);
                                    }

                                    sw?.Reset();
                                    sw?.Start();
                                }
                                // Any exception inside the loop goes to the empty catch below,
                                // which ends polling without setting this event or calling the
                                // delegate.
                                startSharingEvent.Set();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    });
                task_manager.Start();
            }

            public void stopSharing()
            {
                // Blocks the caller in 100 ms steps while the queue task runs and requests are
                // still waiting, so queued sends finish before the queue is stopped.
                while ((UDTAsyncWebRequest.getSharedInstance().isTaskRunning() &&
                        UDTAsyncWebRequestStatus.httpQueue > 0))
                {
                    Task.Delay(100).Wait();
                }

                UDTAsyncWebRequest.getSharedInstance().Stop();
                // Cleared after the queue stops; the loop then exits within about a second, or at
                // once if it is in its pause.
                _isReceiving = false;
            }

            public DateTime? getServerDateTime()
            {
                return _serverDateTime;
            }
        }
    }
}
