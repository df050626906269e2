/*
 * Tests the room talk client side over loopback. Each test instance starts a RoomTalkServer on a
 * free port and joins two RoomTalkOperators, listener and speaker, to it. The listener's callbacks
 * put received utterance commands into heard, and removal and close notices into events. Each test
 * blocks on those collections with Next until something arrives or the time runs out. Further
 * classes send UDP room announcements to a RoomTalkDetector and check the OXK HTML conversions.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using UDTalk;
using Xunit;
using static Tests.NetworkTestHelpers;

namespace Tests
{
    public class RoomTalkOperatorTests : IDisposable
    {
        private readonly RoomTalkServer server = new RoomTalkServer { Port = FreePort() };
        private readonly RoomTalkOperator speaker = new RoomTalkOperator { uniqueIdentifier = "speaker-id", Name = "Speaker" };
        private readonly RoomTalkOperator listener = new RoomTalkOperator { uniqueIdentifier = "listener-id", Name = "Listener" };
        private readonly BlockingCollection<Dictionary<string, object>> heard = new BlockingCollection<Dictionary<string, object>>();
        private readonly BlockingCollection<string> events = new BlockingCollection<string>();

        public RoomTalkOperatorTests()
        {
            // These members are static, so the values set here hold for every operator in the
            // process.
            RoomTalkOperator.CurrentDispatcher = new RoomTalkDispatcher(null);
            RoomTalkOperator.appName = "Machan";
            server.StartRoomTalkServer(IPAddress.Loopback);
            listener.UtteranceMessage = (op, command) => heard.Add(command);
            listener.UtteranceRemoved = (op, container) => events.Add("removed " + container.UtteranceIdentifier);
            listener.OperatorClosed = op => events.Add("listener closed");
            speaker.OperatorClosed = op => events.Add("speaker closed");
            listener.ConnectWithName("127.0.0.1", server.Port, "Room");
            // The listener must already be a client when the speaker joins, so that the speaker's
            // connecting reaches it.
            WaitFor(() => server.RoomTalkClientList.Count == 1);
            speaker.ConnectWithName("127.0.0.1", server.Port, "Room");
        }

        public void Dispose()
        {
            // One test stops the server itself, so Dispose stops it only if it is still running.
            if (server.isStarted)
            {
                StopQuietly(server);
            }
        }

        private Dictionary<string, object> NextPhase(string phase)
        {
            // Commands of other phases, such as the speaker's connecting, are skipped until one
            // with the wanted phase arrives.
            var command = Next(heard);
            while ((string)command["phase"] != phase)
            {
                command = Next(heard);
            }
            return command;
        }

        [Fact]
        public void UtteranceReachesTheOtherOperatorWithItsKeys()
        {
            // sender-id comes back as sendingUniqueIdentifier and author-id as uniqueIdentifier,
            // and the name comes from the speaker. The extra dictionary's keys are merged in, and
            // the final true shows as DisableAPI.
            speaker.SendUtterance_ExtendCommand("created", DateTime.Now, "こんにちは", "sender-id", "author-id", "utt-1",
                new Dictionary<string, object> { { "editorName", "Editor" } }, true);

            var command = NextPhase("created");
            Assert.Equal("こんにちは", command["text"]);
            Assert.Equal("sender-id", command["sendingUniqueIdentifier"]);
            Assert.Equal("author-id", command["uniqueIdentifier"]);
            Assert.Equal("utt-1", command["utteranceIdentifier"]);
            Assert.Equal("Speaker", command["name"]);
            Assert.Equal("Editor", command["editorName"]);
            Assert.Equal(true, command["DisableAPI"]);
            // The listener keeps the very dictionary it passed to UtteranceMessage in the
            // container for that utterance id.
            Assert.Same(command, listener.UtteranceContainerDictionary["utt-1"].Command);
        }

        [Fact]
        public void RemovedDropsTheUtterance()
        {
            speaker.SendUtterance("created", DateTime.Now, "text", "speaker-id", "speaker-id", "utt-2");
            NextPhase("created");
            // A removed phase for a known id fires UtteranceRemoved and drops the id from both the
            // dictionary and the id list.
            speaker.SendUtterance("removed", DateTime.Now, "text", "speaker-id", "speaker-id", "utt-2");

            Assert.Equal("removed utt-2", Next(events));
            Assert.False(listener.UtteranceContainerDictionary.ContainsKey("utt-2"));
            Assert.DoesNotContain("utt-2", listener.UtteranceIdentifierList);
        }

        [Fact]
        public void ConnectingAddsAHostAndCloseSaysDisconnected()
        {
            NextPhase("connecting");
            Assert.Equal("Speaker", listener.HostInfoList.Single().Name);

            speaker.Close();

            Assert.Equal("speaker-id", NextPhase("disconnected")["uniqueIdentifier"]);
            Assert.Empty(listener.HostInfoList);
            // After the speaker's own Close, 300 ms pass without OperatorClosed firing for either
            // operator.
            System.Threading.Thread.Sleep(300);
            Assert.Empty(events);
        }

        [Fact]
        public void ServerClosingClosesTheOperators()
        {
            StopQuietly(server);

            // Both operators report closing, in either order, so the two notices are checked with
            // Contains.
            var closed = new[] { Next(events), Next(events) };
            Assert.Contains("listener closed", closed);
            Assert.Contains("speaker closed", closed);
        }

        [Fact]
        public void FrameLongerThanAnArchiveClosesTheOperator()
        {
            // A bare TcpListener is the peer here, so the test controls every byte the operator
            // receives.
            var peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            var op = new RoomTalkOperator();
            op.OperatorClosed = o => events.Add("peer closed");
            op.ConnectWithName("127.0.0.1", ((IPEndPoint)peer.LocalEndpoint).Port, "Peer");
            using (var socket = peer.AcceptSocket())
            {
                // The four-byte length int.MaxValue, reversed into big-endian order on a
                // little-endian host, is followed by 8192 zero bytes. The operator then closes
                // rather than waiting for that much data.
                socket.Send(BitConverter.GetBytes(int.MaxValue).Reverse().Concat(new byte[8192]).ToArray());

                Assert.Equal("peer closed", Next(events));
            }
            peer.Stop();
        }

        [Fact]
        public void ConnectingWhereNothingListensThrows()
        {
            // FreePort returns a port it has just released, so nothing listens there and the
            // connect throws.
            Assert.Throws<SocketException>(() => new RoomTalkOperator().ConnectWithName("127.0.0.1", FreePort(), "None"));
        }
    }

    public class RoomTalkDetectorTests
    {
        private static void Announce(params Dictionary<string, string>[] hosts)
        {
            // Each announcement gets a new publishToken, and an empty hosts array announces no
            // rooms.
            var announcement = CommandArchiver.archiveCommand(new Dictionary<string, object>
            {
                { "protocol", "_roomtalk" }, { "publishToken", Guid.NewGuid().ToString() }, { "hosts", hosts },
            });
            using (var udp = new UdpClient())
            {
                // Sent to loopback UDP port 51947, where the detector receives it.
                udp.Send(announcement, announcement.Length, new IPEndPoint(IPAddress.Loopback, 51947));
            }
        }

        [Fact]
        public void AnnouncedRoomIsReportedAndRemoved()
        {
            var detector = new RoomTalkDetector();
            var reports = new BlockingCollection<List<Dictionary<string, object>>>();
            // Each report's host lists are flattened into one list.
            detector.HostsInfoReceived = (d, hosts) => reports.Add(hosts.Values.SelectMany(h => h).ToList());
            detector.Start(null);
            try
            {
                Announce(new Dictionary<string, string> { { "name", "Hall" }, { "hostName", "phone" }, { "portNo", "9999" }, { "password", "" } });
                var host = Next(reports).Single();
                // An announcement with no hosts makes the next report empty, so the room is
                // removed.
                Announce();

                Assert.Equal("Hall", host["name"]);
                Assert.Equal("9999", host["portNo"]);
                // addressString is not part of the announcement; it is the sender's address, here
                // loopback.
                Assert.Equal("127.0.0.1", host["addressString"]);
                Assert.Empty(Next(reports));
            }
            finally
            {
                // Stopped in finally, so the detector ends even when an assertion fails.
                detector.Stop();
            }
        }
    }

    public class OxkConverterTests
    {
        [Fact]
        public void HtmlBecomesPlainText()
        {
            // Tags are dropped, br becomes CRLF and entities are decoded.
            Assert.Equal("一行目\r\n<二行目> & 三", OxkConverter.makeHTMLtoText("<b>一行目</b><br/><span>&lt;二行目&gt;</span> &amp; 三"));
        }

        [Fact]
        public void PageCarriesTheCaptionInTheTemplateBody()
        {
            // "Vertical", "Center", "12" and "397" become writing-mode vertical-rl, text-align
            // center, 12pt and 397px. The caption div is placed just before the template's closing
            // body tag.
            string page = OxkConverter.makeHTML("字幕", "Vertical", "Center", "12", "397", "<html><body><p>base</p></body></html>");

            Assert.StartsWith("<html><body><p>base</p><div", page);
            Assert.Contains("text-align:center", page);
            Assert.Contains("writing-mode:vertical-rl", page);
            Assert.Contains("font-size:12pt", page);
            Assert.Contains("width:397px", page);
            Assert.EndsWith(">字幕</div></body></html>", page);
        }
    }
}
