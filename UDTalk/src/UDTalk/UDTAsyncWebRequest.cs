/*
 * Queues JSON POST requests and runs them one after another on a background task, passing each
 * response body and status code to a delegate supplied by the caller. AddRequest packs a call into
 * a dictionary, appends it to a synchronized list and signals _event. loop wakes on that signal,
 * takes entries from the front of the list and awaits _request for each one, and it writes the
 * queue length and timing to UDTAsyncWebRequestStatus. _request posts the serialized parameters,
 * making at most two attempts, then calls the delegate directly when isAsync is true and through
 * RoomTalkOperator.CurrentDispatcher when it is false. The static constructor builds the shared
 * instance and the shared HttpClient. Stop sets a flag and signals _event repeatedly until the
 * task completes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UDTalk
{
    internal class UDTAsyncWebRequest
    {
        /// <summary>
        /// data holds the response text encoded as UTF-8 and is set only for status 200; it is null
        /// otherwise, and statusCode is -1 when _request catches an exception outside its retry
        /// loop.
        /// </summary>
        public delegate void UDTAsyncWebRequestDelegate(byte[] data, int statusCode);

        /// <summary>
        /// The static constructor already assigns this field, so the null check in
        /// getSharedInstance only acts if the field was never set.
        /// </summary>
        private static UDTAsyncWebRequest _instance = null;

        public static UDTAsyncWebRequest getSharedInstance()
        {
            if (_instance == null)
            {
                _instance = new UDTAsyncWebRequest();
            }

            return _instance;
        }

        /// <summary>
        /// Set in loop's finally block, and by Stop when no task exists.
        /// </summary>
        private readonly ManualResetEvent _startEvent = new ManualResetEvent(false);

        /// <summary>
        /// Once true, AddRequest drops new calls and loop exits when the list is empty; only Start
        /// clears it, and only when no task exists.
        /// </summary>
        private bool _isStopped;
        /// <summary>
        /// Each entry has the keys isAsync, URLString, parameters and d; Start creates a new list,
        /// which discards any entries still queued.
        /// </summary>
        private SynchronizedCollection<Dictionary<string, object>> _requestList;
        private Task _thread;

        /// <summary>
        /// AddRequest sets this event to wake loop, and loop resets it before draining the list.
        /// </summary>
        private ManualResetEventSlim _event = new ManualResetEventSlim(false);

        private UDTAsyncWebRequest()
        {

        }

        /// <summary>
        /// Does nothing while a task exists; otherwise it resets the state in this order so that
        /// the new task starts with an empty queue and no pending signal.
        /// </summary>
        public void Start()
        {
            if (_thread != null)
            {
                return;
            }

            _requestList = new SynchronizedCollection<Dictionary<string, object>>();
            _event.Reset();
            _isStopped = false;
            _startEvent.Reset();
            _thread = new Task(loop);
            _thread.Start();
        }

        public void AddRequest(bool isAsync, string URLString, Dictionary<string, object> parameters, UDTAsyncWebRequestDelegate d)
        {
            // Calls made after Stop are dropped silently, and the delegate is never invoked.
            if (_isStopped)
            {
                return;
            }

            Dictionary<string, object> dicInfo = new Dictionary<string, object>();
            dicInfo.Add("isAsync", isAsync);
            dicInfo.Add("URLString", URLString);
            dicInfo.Add("parameters", parameters);
            dicInfo.Add("d", d);

            // Before the first Start the list is null, so the first request starts the worker.
            if (_requestList == null)
            {
                Start();
            }
            _requestList.Add(dicInfo);
            // The event is signalled after the entry is added, so the woken loop finds the entry
            // in the list.
            _event.Set();
        }

        public bool isTaskRunning()
        {
            // Returns true for every status except RanToCompletion, including Faulted and
            // Canceled; _thread must be non-null.
            return _thread.Status != TaskStatus.RanToCompletion;
        }

        public void Stop()
        {
            if (_thread != null)
            {
                _isStopped = true;

                // Keeps setting _event so loop cannot stay blocked in its 50 ms waits while it
                // checks the stop flag.
                while (_thread.IsCompleted == false)
                {
                    _event.Set();
                }

                // Clearing the field lets a later Start create a new task and a new list.
                _thread = null;
            }
            else
            {
                _startEvent.Set();
            }
        }

        private async void loop()
        {
            try
            {
                bool isLoop = true;

                while (isLoop)
                {
                    UDTAsyncWebRequestStatus.httpQueue = _requestList.Count;
                    // After a stop, loop skips waiting and drains any remaining entries; it leaves
                    // only when the list is empty.
                    if (_isStopped)
                    {
                        if (_requestList.Any() == false)
                        {
                            isLoop = false;
                            return;
                        }
                    }
                    else
                    {
                        while (true)
                        {
                            // Waiting in 50 ms slices lets loop notice _isStopped even when no
                            // further signal arrives.
                            if (_event.Wait(50))
                            {
                                UDTAsyncWebRequestStatus.httpQueue = _requestList.Count;
                                break;
                            }

                            if (_isStopped && _requestList.Any() == false)
                            {
                                isLoop = false;
                                break;
                            }

                            if (isLoop == false)
                                break;
                        }

                        // Entries added between the wake-up and this reset are not lost, because
                        // the drain below checks Count rather than the event.
                        _event.Reset();
                    }

                    try
                    {
                        UDTAsyncWebRequestStatus.httpQueue = _requestList.Count;

                        // The list is processed front-first, and each request is awaited before
                        // the next one is taken.
                        while (_requestList.Count > 0)
                        {
                            try
                            {
                                var dicInfo = _requestList[0];
                                // The entry is removed before it runs, so a request that throws is
                                // discarded instead of retried, and the empty catch lets the
                                // remaining entries run.
                                _requestList.Remove(dicInfo);

                                bool isAsync = (bool)dicInfo["isAsync"];
                                string URLString = (string)dicInfo["URLString"];
                                Dictionary<string, object> parameters = (Dictionary<string, object>)dicInfo["parameters"];
                                UDTAsyncWebRequestDelegate d = (UDTAsyncWebRequestDelegate)dicInfo["d"];

                                await _request(isAsync, URLString, parameters, d);
                            }
                            catch (Exception)
                            {
                            }

                            UDTAsyncWebRequestStatus.httpQueue = _requestList.Count;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            finally
            {
                _startEvent.Set();
            }
        }

        public static async Task RunRequest(bool isAsync, string URLString, Dictionary<string, object> parameters, UDTAsyncWebRequestDelegate d)
        {
            // Bypasses the queue and runs the request on the thread pool; when isAsync is false,
            // the caller blocks on task.Wait.
            Task task = Task.Run(() => { _request(isAsync, URLString, parameters, d); });

            if (isAsync == false)
            {
                task.Wait();
            }
        }

        private static async Task _request(bool isAsync, string URLString, Dictionary<string, object> parameters, UDTAsyncWebRequestDelegate d)
        {
            int TryCnt = 0;

            var stopWatch = new Stopwatch();

            // This per-call client is used only when isAsync is true; the false path posts through
            // the shared static client.
            var messageHandler = new System.Net.Http.WebRequestHandler
            {
                CachePolicy = new HttpRequestCachePolicy(HttpRequestCacheLevel.NoCacheNoStore),
                Proxy = WebRequest.GetSystemWebProxy(),
                UseProxy = true
            };

            HttpClient request = new HttpClient(messageHandler);

            // Serialized once; the same bytes go into a new ByteArrayContent on each attempt,
            // because each attempt disposes its content.
            string str = JsonConvert.SerializeObject(parameters);
            byte[] keyBytes = Encoding.UTF8.GetBytes(str);
            int errorFlag = 0;

            try
            {
                // Stays NotImplemented when no attempt got a response.
                HttpResponseMessage response = new HttpResponseMessage(HttpStatusCode.NotImplemented);
                string responseText = "";
                HttpStatusCode ResponseCode = HttpStatusCode.NotImplemented;

                // Only an exception leads to a second attempt: a response with any status code
                // reaches the break.
                while (TryCnt < 2)
                {
                    stopWatch?.Reset();
                    stopWatch?.Start();
                    var content = new ByteArrayContent(keyBytes);

                    try
                    {
                        TryCnt++;

                        if (isAsync == true)
                        {
                            response = await request?.PostAsync(URLString, content);
                        }
                        else
                        {
                            response = await UDTAsyncWebRequest.request?.PostAsync(URLString, content);
                        }

                        responseText = await response?.Content?.ReadAsStringAsync();

                        try
                        {
                            // Records the time of the attempt that produced a response, measured
                            // from its own Reset.
                            UDTAsyncWebRequestStatus.httpCommTime = (int)stopWatch?.ElapsedMilliseconds;
                        }
                        catch
                        {
                        }

                        ResponseCode = response.StatusCode;
                        content.Dispose();
                        response.Dispose();
                        stopWatch?.Stop();
                        break;
                    }
                    catch (Exception)
                    {
                    }

                    // After a failed attempt, the code comes from the last response assigned; if
                    // no attempt got a response, it stays at 501 and the delegate receives (null,
                    // 501).
                    ResponseCode = response.StatusCode;
                    content.Dispose();
                    response.Dispose();
                    content = null;
                }

                // Only an exact 200 delivers data; for example, a 204 produces (null, 204).
                if (ResponseCode == HttpStatusCode.OK)
                {
                    byte[] data = Encoding.UTF8.GetBytes(responseText);

                    if (isAsync == true)
                    {
                        d(data, (int)ResponseCode);
                    }
                    else
                    {
                        // On the false path, the callback is marshalled to the dispatcher and
                        // awaited, so loop does not take the next entry until the callback has
                        // been dispatched.
                        await RoomTalkOperator.CurrentDispatcher.BeginInvoke((Action)(() =>
                        {
                            d(data, (int)ResponseCode);
                        }));
                    }
                }
                else
                {
                    if (isAsync == true)
                    {
                        d(null, (int)ResponseCode);
                    }
                    else
                    {
                        await RoomTalkOperator.CurrentDispatcher.BeginInvoke((Action)(() =>
                        {
                            d(null, (int)ResponseCode);
                        }));
                    }
                }
            }
            catch (Exception)
            {
                // Covers exceptions thrown after the retry loop, including those from the delegate
                // itself; in that case the delegate is called again with (null, -1).
                errorFlag = 1;
            }

            // Disposes only the per-call client; the shared static client stays open.
            request.Dispose();

            if (errorFlag == 1)
            {
                if (isAsync == true)
                {
                    d(null, -1);
                }
                else
                {
                    await RoomTalkOperator.CurrentDispatcher.BeginInvoke((Action)(() =>
                    {
                        d(null, -1);
                    }));
                }
            }
        }

        /// <summary>
        /// Copies the stream in 32 KB chunks until Read returns 0 or less, and does not close the
        /// stream.
        /// </summary>
        private static byte[] ReadBinaryData(Stream st)
        {
            byte[] data = new byte[32768];

            using (MemoryStream ms = new MemoryStream())
            {
                while (true)
                {
                    int bytesRead = st.Read(data, 0, data.Length);
                    if (bytesRead <= 0)
                        break;
                    ms.Write(data, 0, bytesRead);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Shared by every isAsync-false call, for the lifetime of the type.
        /// </summary>
        private static HttpClient request = null;

        /// <summary>
        /// Runs once, before the type is first used, so the shared client and _instance exist
        /// before getSharedInstance is called.
        /// </summary>
        static UDTAsyncWebRequest()
        {
            var messageHandler = new System.Net.Http.WebRequestHandler
            {
                CachePolicy = new HttpRequestCachePolicy(HttpRequestCacheLevel.NoCacheNoStore),
                Proxy = WebRequest.GetSystemWebProxy(),
                UseProxy = true
            };

            request = new HttpClient(messageHandler);
            _instance = new UDTAsyncWebRequest();
        }
    }
}
