/*
 * Runs one shared STA UI thread for every test in the process, keeps its message loop alive with a
 * hidden form, and opens a fresh ControlMain on it for each RunningProgram. All access to windows
 * goes through Ui, which uses Invoke to block the caller until the work has run on that thread.
 * Click and Field use reflection to reach menu items that are not public, so tests press them as a
 * user would. TestRoom is a separate loopback RoomTalkServer. It queues every command it receives,
 * announces itself once over UDP and speaks finalized lines as the host.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CalraNex;
using UDTalk;
using Xunit;
using static Tests.NetworkTestHelpers;

namespace Tests
{
    /// <summary>
    /// The program as a user starts it: ControlMain shown on the UI thread, whose message loop runs
    /// for the whole test run (Mono's WinForms posts every synchronization context's work to the
    /// first UI thread).
    /// </summary>
    public sealed class RunningProgram : IDisposable
    {
        /// <summary>
        /// Static, so the UI thread and its hidden form are created once and reused by every later
        /// instance.
        /// </summary>
        private static Form host;

        public ControlMain Main;

        public RunningProgram()
        {
            // The lock makes sure that test classes built at the same time start at most one UI
            // thread.
            lock (typeof(RunningProgram))
            {
                if (host == null)
                {
                    // The constructor blocks on this event until the form has a window handle,
                    // because Invoke cannot run on a control that has no handle yet.
                    var ready = new ManualResetEventSlim();
                    var ui = new Thread(() =>
                    {
                        host = new Form();
                        host.CreateControl();
                        // Reading Handle forces the window handle to be created before the waiting
                        // constructor is released.
                        IntPtr handle = host.Handle;
                        ready.Set();
                        // Run with no form keeps the loop going until the thread ends, and the
                        // thread is a background one, so it does not stop the process from
                        // exiting.
                        Application.Run();
                    });
                    ui.SetApartmentState(ApartmentState.STA);
                    ui.IsBackground = true;
                    ui.Start();
                    ready.Wait();
                }
            }
            // ControlMain is built and shown on the UI thread so that its controls belong to that
            // thread's message loop.
            Main = (ControlMain)host.Invoke((Func<ControlMain>)(() =>
            {
                var main = new ControlMain();
                main.Show();
                return main;
            }));
        }

        public T Ui<T>(Func<T> function)
        {
            // Invoke waits for the function to finish on the UI thread and returns its result as
            // an object, and the cast restores the type; an exception thrown inside reaches the
            // calling test.
            return (T)host.Invoke(function);
        }

        public void Ui(Action action)
        {
            host.Invoke(action);
        }

        /// <summary>
        /// Clicks a window's menu item, as the user does.
        /// </summary>
        public void Click(Form window, string item)
        {
            // The lookup, the cast and PerformClick all run on the UI thread; a field that is not
            // a ToolStripItem makes the cast throw.
            Ui(() => ((ToolStripItem)Field(window, item)).PerformClick());
        }

        public static object Field(object owner, string name)
        {
            // Finds a public or private instance field on the owner's runtime type; an unknown
            // name gives a null FieldInfo, so GetValue then throws.
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// The program's settings (Properties.Settings.Default).
        /// </summary>
        public static readonly System.Configuration.ApplicationSettingsBase Settings = (System.Configuration.ApplicationSettingsBase)
            typeof(ControlMain).Assembly.GetType("CalraNex.Properties.Settings").GetProperty("Default").GetValue(null);

        public void WaitUntil(Func<bool> condition)
        {
            // Each poll reads the controls on the UI thread, while WaitFor does the repeating from
            // the test thread.
            WaitFor(() => Ui(condition));
        }

        public void Dispose()
        {
            Ui(() =>
            {
                // The caption, roll-edit and word-list windows are disposed explicitly after Main
                // closes, all inside the same UI call.
                Main.Close();
                Main.CaptionWnd.Dispose();
                Main.RollEditWnd.Dispose();
                Main.WordListWnd.Dispose();
            });
        }
    }

    /// <summary>
    /// A room like the one the phone app hosts: the project's RoomTalkServer on 127.0.0.1, announced
    /// to this machine's detector, recording what reaches it.
    /// </summary>
    public sealed class TestRoom : IDisposable
    {
        /// <summary>
        /// The port is chosen before StartRoomTalkServer so the server can listen on it and
        /// Announce can advertise it.
        /// </summary>
        public readonly RoomTalkServer Server = new RoomTalkServer { Port = FreePort() };
        public readonly BlockingCollection<Dictionary<string, object>> Received = new BlockingCollection<Dictionary<string, object>>();

        public TestRoom()
        {
            // Every command the server receives is queued so tests can wait for it; false is what
            // the handler gives back to the server.
            Server.ReceiveData = (client, command) => { Received.Add(command); return false; };
            Server.StartRoomTalkServer(IPAddress.Loopback);
        }

        public void Announce(string name)
        {
            // Each call carries a new publishToken and lists this server's port under the given
            // room name, with an empty password.
            var announcement = CommandArchiver.archiveCommand(new Dictionary<string, object>
            {
                { "protocol", "_roomtalk" },
                { "publishToken", Guid.NewGuid().ToString() },
                { "hosts", new[] { new Dictionary<string, string> { { "name", name }, { "hostName", "host" }, { "portNo", Server.Port.ToString() }, { "password", "" } } } },
            });
            using (var udp = new UdpClient())
            {
                // A single datagram sent to the loopback address.
                udp.Send(announcement, announcement.Length, new IPEndPoint(IPAddress.Loopback, 51947));
            }
        }

        public Dictionary<string, object> NextPhase(string phase)
        {
            // Blocks until a command arrives, then discards commands of other phases; a command
            // without a phase key throws.
            var command = Next(Received);
            while ((string)command["phase"] != phase)
            {
                command = Next(Received);
            }
            return command;
        }

        /// <summary>
        /// The host says a finalized line, as a line typed at RoomHost.
        /// </summary>
        public void Say(string text)
        {
            // The new utteranceIdentifier makes each call a separate utterance, and the timestamp
            // is the current local time converted to Unix time.
            Server.SendData(new Dictionary<string, object>
            {
                { "phase", "finalized" }, { "uniqueIdentifier", "host-id" }, { "sendingUniqueIdentifier", "host-id" },
                { "utteranceIdentifier", Guid.NewGuid().ToString() }, { "name", "Host" }, { "text", text },
                { "carriageReturn", "RETURN" }, { "timeStamp", RoomTalkOperator.ConvertToUnixTimestamp(DateTime.Now) },
            });
        }

        public void Dispose()
        {
            // Only a server that actually started is stopped.
            if (Server.isStarted)
            {
                StopQuietly(Server);
            }
        }
    }
}
