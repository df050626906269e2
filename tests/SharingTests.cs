/*
 * Exercises RoomTalkOperator and UDTServiceClient directly against the class fixture's talk
 * service, with no window involved. The library reports through callbacks on other threads, so
 * each callback adds to a BlockingCollection and the test takes the result with Next. The
 * constructor resets static state (the current dispatcher and the network name) for every test
 * instance. Join turns a share URL into talk info and starts sharing. It reports sign-in success
 * as true or false into started and the talk's end into closed. These collections are per
 * instance, so each test reads only its own results.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using UDTalk;
using UDTalk_NetworkLibrary;
using Xunit;
using static Tests.NetworkTestHelpers;

namespace Tests
{
    public class SharingTests : IClassFixture<TalkServiceFixture>
    {
        private readonly TalkServiceFixture service;
        /// <summary>
        /// Gets one entry per StartSharing attempt: true when the talk was joined, false when
        /// sign-in failed.
        /// </summary>
        private readonly BlockingCollection<bool> started = new BlockingCollection<bool>();
        private readonly BlockingCollection<string> closed = new BlockingCollection<string>();

        public SharingTests(TalkServiceFixture service)
        {
            this.service = service;
            // A dispatcher built with null is installed as the static current one before any
            // operator is used.
            RoomTalkOperator.CurrentDispatcher = new RoomTalkDispatcher(null);
            UDTalk_NetworkLib.Name = "Tester";
        }

        private string MySharingId()
        {
            var ids = new BlockingCollection<string>();
            // The sharing id arrives through the callback, and Next blocks until it does.
            RoomTalkOperator.GetSharingUserId(ids.Add);
            return Next(ids);
        }

        private RoomTalkOperator Join(string url)
        {
            var op = new RoomTalkOperator { uniqueIdentifier = "me", Name = "Me" };
            // Talk info from the URL goes straight into StartSharing, which reports the start
            // result through started.Add and the talk's end through the closing callback.
            op.StartSharing(RoomTalkOperator.GetSharingTalkInfoFromURL(url), started.Add, () => closed.Add("closed"));
            return op;
        }

        [Fact]
        public void TalkInfoComesFromAnEncodedUrl()
        {
            // The query maps t to talkId, k to entryKey and n to userName, and percent-escapes are
            // decoded: k%2B1 becomes k+1.
            var info = RoomTalkOperator.GetSharingTalkInfoFromURL("http://127.0.0.1/talk/?t=ab12&k=k%2B1&n=%E5%B1%B1%E7%94%B0%20%E5%A4%AA%E9%83%8E");

            Assert.Equal("ab12", info["talkId"]);
            Assert.Equal("k+1", info["entryKey"]);
            Assert.Equal("山田 太郎", info["userName"]);
        }

        [Fact]
        public void InvitationGivesTheTalksUrlOnce()
        {
            var talk = service.OpenTalk("Guest");
            service.Call("/push/invite/", new { u = talk.User, i = MySharingId(), mt = "" });
            var lists = new BlockingCollection<SynchronizedCollection<string>>();
            var shown = new BlockingCollection<string>();

            // The first check returns the invited talk's URL; the second finds nothing because the
            // invitation was already collected, and reports that through the message callback.
            RoomTalkOperator.CheckInvitation(lists.Add, shown.Add, true);
            Assert.Equal(talk.Url, Next(lists).Single());
            RoomTalkOperator.CheckInvitation(lists.Add, shown.Add, true);
            Assert.Equal("招待はありません", Next(shown));
        }

        [Fact]
        public void SharedTalkCarriesMessagesBothWaysUntilItCloses()
        {
            var talk = service.OpenTalk("Guest");
            var op = Join(talk.Url);
            var heard = new BlockingCollection<Dictionary<string, object>>();
            // The handler is set before waiting on started, so no message can be missed.
            op.UtteranceMessage = (o, command) => heard.Add(command);
            Assert.True(Next(started));

            service.Call("/push/wedgeMessage/", new
            {
                u = talk.User, t = talk.Talk, lgid = "g1_" + talk.Talk,
                mt = "{\"phase\":\"finalized\",\"uniqueIdentifier\":\"guest\",\"utteranceIdentifier\":\"g1\",\"text\":\"hello\"}",
            });
            var message = Next(heard);
            Assert.Equal("finalized", message["phase"]);
            Assert.Equal("hello", message["text"]);
            // The received utterance is also kept in the operator's container, keyed by its
            // utteranceIdentifier.
            Assert.Equal("g1", op.UtteranceContainerDictionary["g1"].UtteranceIdentifier);

            op.SendUtterance("direct", DateTime.Now, "caption", "me", "me", "m1");
            // The sent caption is confirmed by pulling the whole talk from the service, in the
            // same way as the program test does.
            WaitFor(() => service.Call("/pull/talkMessage/", new { u = talk.User, t = talk.Talk, k = talk.Key, l = -1, c = -1 })["messages"][0]
                .Any(entry => JObject.Parse((string)entry["mt"])["text"]?.ToString() == "caption"));

            service.Call("/push/closeTalk/", new { u = talk.User, t = talk.Talk, k = talk.Key });
            Assert.Equal("closed", Next(closed));
        }

        [Fact]
        public void UnreachableServiceIsNotReportedAsOk()
        {
            // TALKSERVICE_URL is process-wide and other tests depend on it, so the original value
            // is saved here and restored in finally.
            string root = Environment.GetEnvironmentVariable("TALKSERVICE_URL");
            var statuses = new BlockingCollection<int>();
            // Nothing listens on a freshly chosen free port, so the request cannot reach a
            // service.
            Environment.SetEnvironmentVariable("TALKSERVICE_URL", "http://127.0.0.1:" + FreePort());
            try
            {
                UDTServiceClient.getSharedInstance().pullInvite("nobody", (result, answer, status, request) => statuses.Add(status));

                // Only the absence of status 200 is asserted, whatever failure status the client
                // reports.
                Assert.NotEqual(200, Next(statuses));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TALKSERVICE_URL", root);
            }
        }

        [Fact]
        public void SigningInToAClosedTalkFails()
        {
            var talk = service.OpenTalk("Guest");
            service.Call("/push/closeTalk/", new { u = talk.User, t = talk.Talk, k = talk.Key });

            Join(talk.Url);

            // Joining a talk that was already closed reports false instead of true.
            Assert.False(Next(started));
        }

        [Fact]
        public void CheckedTalksTellWhichEnded()
        {
            var open = service.OpenTalk("Open");
            var ended = service.OpenTalk("Ended");
            service.Call("/push/closeTalk/", new { u = ended.User, t = ended.Talk, k = ended.Key });
            var answers = new BlockingCollection<SynchronizedCollection<Dictionary<string, string>>>();

            RoomTalkOperator.GetCheckTalkIds(new SynchronizedCollection<string> { open.Talk, ended.Talk }, answers.Add);

            // Each answer entry carries the talk id in tid and its state in r, where 1 means still
            // open and 0 means ended.
            var talks = Next(answers).ToDictionary(t => t["tid"], t => t["r"]);
            Assert.Equal("1", talks[open.Talk]);
            Assert.Equal("0", talks[ended.Talk]);
        }

        [Fact]
        public void CursorsFollowWedgeAndEditAnswers()
        {
            var talk = service.OpenTalk("Guest");
            var client = UDTServiceClient.getSharedInstance();
            // The client's serial request queue normally starts with sharing, so it is started
            // through reflection here.
            TalkServiceFixture.RequestQueue("Start");
            var answers = new BlockingCollection<(Dictionary<string, object> Answer, Dictionary<string, object> Request)>();
            // The delegate records both the service's answer and the request the client sent, so
            // cursors can be compared across calls.
            UDTServiceClient.UDTServiceClientDelegate record = (result, answer, status, request) => answers.Add((answer, request));

            client.pushWedgeMessage(talk.User, talk.Talk, "{}", "c1", record);
            var wedge = Next(answers);
            client.pushEditMessage(talk.User, talk.Talk, talk.Key, "edited", null, "{}", "c1", record);
            var edit = Next(answers);
            client.pushWedgeMessage(talk.User, talk.Talk, "{}", "c2", record);
            var next = Next(answers);

            // Each push carries the cursor from the previous answer: if the wedge answers number
            // 5, the edit request sends l=5 and the wedge's current as c, and the next wedge then
            // sends the edit's number as l.
            Assert.Equal(wedge.Answer["number"].ToString(), edit.Request["l"].ToString());
            Assert.Equal(wedge.Answer["current"].ToString(), edit.Request["c"].ToString());
            Assert.Equal(edit.Answer["number"].ToString(), next.Request["l"].ToString());
        }
    }
}
