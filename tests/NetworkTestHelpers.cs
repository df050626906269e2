/*
 * Small blocking helpers shared by the network tests: a port the system has just handed out, a way
 * to stop a room server, and waits that fail the test through an xUnit assertion when nothing
 * happens within the timeout, which is 5000 ms unless given.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Tests
{
    static class NetworkTestHelpers
    {
        public static int FreePort()
        {
            // Port 0 lets the system pick a free port, and the listener is stopped again so the
            // caller can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Stops a room once relays under way are done; later messages are not relayed, as the
        /// stopped server has no client list.
        /// </summary>
        public static void StopQuietly(UDTalk.RoomTalkServer server)
        {
            server.ReceiveData = (client, command) => true;
            System.Threading.Thread.Sleep(100);
            server.StopRoomTalkServer();
        }

        public static T Next<T>(BlockingCollection<T> received, int milliseconds = 5000)
        {
            T item;
            Assert.True(received.TryTake(out item, milliseconds), "nothing arrived in time");
            return item;
        }

        public static void WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            // The condition is tried before the deadline, so one that is already true passes at
            // once; otherwise it is polled every 20 ms.
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "condition not met in time");
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
