/*
 * Checks the command archive format and the room server. A dictionary holding strings, a long and
 * bytes must survive archiving and unarchiving, and frames with an out-of-range length must give
 * an empty dictionary. The server must relay each message to the other clients and stamp one
 * timestamp per utterance.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using UDTalk;
using Xunit;
using static Tests.NetworkTestHelpers;

namespace Tests
{
    public class CommandArchiveTests
    {
        [Fact]
        public void CommandComesBackFromTheArchive()
        {
            var command = new Dictionary<string, object>
            {
                { "phase", "direct" }, { "text", "字幕です" }, { "count", 3L }, { "image", new byte[] { 1, 2, 3 } },
            };

            var back = CommandUnarchiver.unarchiveCommand(CommandArchiver.archiveCommand(command));

            Assert.Equal("direct", back["phase"]);
            Assert.Equal("字幕です", back["text"]);
            // A long comes back as a long, and the byte array comes back with the same contents.
            Assert.Equal(3L, back["count"]);
            Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])back["image"]);
        }

        [Theory]
        [InlineData(-1)]
        [InlineData(10485761)]
        public void FrameWithABadLengthGivesNothing(int length)
        {
            // A four-byte big-endian length, reversed on a little-endian host, followed by 8 zero
            // bytes.
            byte[] frame = BitConverter.GetBytes(length).Reverse().Concat(new byte[8]).ToArray();

            Assert.Empty(CommandUnarchiver.unarchiveCommand(frame));
        }
    }

    public class RoomTalkServerTests : IDisposable
    {
        private readonly RoomTalkServer server = new RoomTalkServer { Port = FreePort() };

        public RoomTalkServerTests()
        {
            server.StartRoomTalkServer(IPAddress.Loopback);
        }

        public void Dispose()
        {
            StopQuietly(server);
        }

        private BlockingCollection<Dictionary<string, object>> Join(RoomTalkClient client)
        {
            var received = new BlockingCollection<Dictionary<string, object>>();
            Assert.True(client.Connect("127.0.0.1", server.Port));
            // The handler is set before BeginReceive, so the first frame already has somewhere to
            // go.
            client.ReceiveData = (c, data) => received.Add(CommandUnarchiver.unarchiveCommand(data));
            client.BeginReceive();
            return received;
        }

        private static byte[] Message(string phase, string utteranceIdentifier)
        {
            return CommandArchiver.archiveCommand(new Dictionary<string, object>
            {
                { "phase", phase }, { "utteranceIdentifier", utteranceIdentifier }, { "text", phase },
            });
        }

        [Fact]
        public void MessagesReachTheOthersWithTheUtterancesTimestamp()
        {
            var first = new RoomTalkClient();
            var second = new RoomTalkClient();
            var toFirst = Join(first);
            var toSecond = Join(second);
            // Both clients must be on the server's list before the first message, or the relay
            // could miss one.
            WaitFor(() => server.RoomTalkClientList.Count == 2);

            first.SendData(Message("updated", "u1"));
            var updated = Next(toSecond);
            // Even with 50 ms between them, finalized must carry the same timestamp as updated,
            // since both belong to u1.
            System.Threading.Thread.Sleep(50);
            first.SendData(Message("finalized", "u1"));
            var finalized = Next(toSecond);
            first.SendData(Message("direct", "u2"));

            Assert.Equal("updated", updated["phase"]);
            Assert.True(updated.ContainsKey("timestamp"));
            Assert.Equal(updated["timestamp"], finalized["timestamp"]);
            Assert.Equal("direct", Next(toSecond)["phase"]);
            // The direct phase also comes back to its sender, while updated and finalized did not,
            // which leaves first's queue empty afterwards.
            Assert.Equal("direct", Next(toFirst)["phase"]);
            Assert.Empty(toFirst);
        }
    }
}
