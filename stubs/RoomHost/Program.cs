// Stand-in for the phone app that hosts a room, for local runs and tests: it runs the project's
// own RoomTalkServer on 127.0.0.1, announces the room to this machine's detector once a second,
// prints what it receives, answers each participant's connecting with its own connected, and
// sends each line typed on its input as a finalized utterance.
// Usage: RoomHost [port] [room name]
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UDTalk;

namespace RoomHost
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 9999;
            string roomName = args.Length > 1 ? args[1] : "RoomHost";
            string hostId = Guid.NewGuid().ToString();

            var server = new RoomTalkServer { Name = roomName, Port = port };
            server.AcceptClient = client => client.SendData(CommandArchiver.archiveCommand(
                new Dictionary<string, object> { { "phase", "initialize" }, { "uniqueIdentifier", hostId } }));
            server.ReceiveData = (client, command) =>
            {
                Console.WriteLine("{0}\t{1}\t{2}", Value(command, "phase"), Value(command, "name"), Value(command, "text"));
                // The host is a participant of its room too: it answers each one that joins.
                if (Value(command, "phase") == "connecting")
                {
                    server.SendData(new Dictionary<string, object>
                    {
                        { "phase", "connected" }, { "uniqueIdentifier", hostId }, { "name", roomName }, { "appName", "roomhost" }, { "version", "1.0" },
                    });
                }
                return false;
            };
            server.StartRoomTalkServer(IPAddress.Loopback);
            Console.WriteLine("RoomHost '{0}' on 127.0.0.1:{1}", roomName, port);

            var announcement = CommandArchiver.archiveCommand(new Dictionary<string, object>
            {
                { "protocol", "_roomtalk" },
                { "publishToken", Guid.NewGuid().ToString() },
                { "hosts", new[] { new Dictionary<string, string> { { "name", roomName }, { "hostName", Dns.GetHostName() }, { "portNo", port.ToString() }, { "password", "" } } } },
            });
            var udp = new UdpClient();
            var detector = new IPEndPoint(IPAddress.Loopback, 51947);
            new Thread(() =>
            {
                while (true)
                {
                    udp.Send(announcement, announcement.Length, detector);
                    Thread.Sleep(1000);
                }
            }) { IsBackground = true }.Start();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                server.SendData(new Dictionary<string, object>
                {
                    { "phase", "finalized" },
                    { "uniqueIdentifier", hostId },
                    { "sendingUniqueIdentifier", hostId },
                    { "utteranceIdentifier", Guid.NewGuid().ToString() },
                    { "name", roomName },
                    { "appName", "roomhost" },
                    { "version", "1.0" },
                    { "text", line },
                    { "carriageReturn", "RETURN" },
                    { "timeStamp", RoomTalkOperator.ConvertToUnixTimestamp(DateTime.Now) },
                });
            }
            // With no input left the room stays open until the process is stopped.
            Thread.Sleep(Timeout.Infinite);
        }

        static string Value(Dictionary<string, object> command, string key)
        {
            return command.ContainsKey(key) ? command[key]?.ToString() : "";
        }
    }
}
