/*
 * Runs a TCP relay: StartRoomTalkServer binds a listener and starts an asynchronous accept loop,
 * and each accepted socket is wrapped in a RoomTalkClient and added to the shared
 * RoomTalkClientList. Each message a client sends is unarchived into a dictionary, stamped with a
 * timestamp, offered to ReceiveData, and unless that callback returns true, archived again and
 * broadcast to the non-private clients. StoreDate keeps the first timestamp seen for each
 * utterance identifier, so later messages for the same utterance carry the same time. syncObject
 * guards the client list wherever it is changed or walked for a broadcast. StopRoomTalkServer
 * closes everything and sets the list to null, so StartRoomTalkServer must be called again before
 * any SendData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;
using System.IO;
using System.Net.Http;

namespace UDTalk
{
    public class RoomTalkServer
    {
        private const int BUFFER_SIZE = 8192;
        public delegate void AccepteClientDelegate(RoomTalkClient client);
        public delegate void ClientHandleClosedDelegate(RoomTalkClient client);
        /// <summary>
        /// Returning true marks the message as handled, and the server then does not rebroadcast
        /// it.
        /// </summary>
        public delegate bool ReceiveDataDelegate(RoomTalkClient client, Dictionary<string, object> dictionary);

        public string Name;
        public bool isStarted;
        public string Protocol = "_roomtalk";
        public string Domain = "local.";
        public int Port = 9999;
        public SynchronizedCollection<RoomTalkClient> RoomTalkClientList;

        /// <summary>
        /// Maps an utterance identifier to the timestamp first given to it; emptied by
        /// StopRoomTalkServer.
        /// </summary>
        public Hashtable StoreDate = new Hashtable();
        
        private Socket listenSocket;
        private readonly object syncObject = new object();

        public AccepteClientDelegate AcceptClient;
        public ReceiveDataDelegate ReceiveData;
        public ClientHandleClosedDelegate HandleClosed;

        public RoomTalkServer()
        {
            
        }
        public bool StartRoomTalkServer(IPAddress ipAddress)
        {
            // A fresh list on each start, because StopRoomTalkServer leaves the field null.
            RoomTalkClientList = new SynchronizedCollection<RoomTalkClient>();
            try
            {
                listenSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // A null address binds to every IPv4 interface; the socket is IPv4-only either
                // way.
                if(ipAddress == null)
                {
                    listenSocket.Bind(new IPEndPoint(IPAddress.Any, Port));
                }
                else
                {
                    listenSocket.Bind(new IPEndPoint(ipAddress, Port));
                }
                listenSocket.Listen(100);
                listenSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                // The static callback has no instance, so the server is passed as the async state.
                listenSocket.BeginAccept(AcceptCallback, this);
            }
            catch (Exception e)
            {
                throw e;
            }
            isStarted = true;
            return true;
        }
        /// <summary>
        /// Completes one accept, sets up the client, then arms the next accept. After
        /// StopRoomTalkServer nulls listenSocket, the null checks stop the loop from arming again.
        /// </summary>
        static void AcceptCallback(IAsyncResult ar)
        {
            RoomTalkServer myself = (RoomTalkServer)ar.AsyncState;
            Socket clientSocket = null;
            try
            {
                clientSocket = myself.listenSocket?.EndAccept(ar);

                if (null != clientSocket)
                {
                    myself.AcceptCallback(clientSocket);
                }
            }
            catch (Exception)
            {
                // 받은 소켓만 닫고 다음 접속은 계속 받는다
                clientSocket?.Close();
            }

            try
            {
                // Kept apart from the first try block so a failure while setting up one client
                // does not end the accept loop.
                myself.listenSocket?.BeginAccept(AcceptCallback, myself);
            }
            catch (Exception)
            {
            }
        }
        private void AcceptCallback(Socket clientSocket)
        {
            clientSocket.SendBufferSize = BUFFER_SIZE;
            clientSocket.ReceiveBufferSize = BUFFER_SIZE;
            clientSocket.NoDelay = true;
            // Timeouts of 4000 ms for sends and receives.
            clientSocket.ReceiveTimeout = 4000;
            clientSocket.SendTimeout = 4000;
            clientSocket.Ttl = 128;

            var roomTalkClient = new RoomTalkClient(clientSocket);
            roomTalkClient.ReceiveData += delegate (RoomTalkClient client, byte[] data)
            {
                Dictionary<string, object> dictionary = CommandUnarchiver.unarchiveCommand(data);
                bool isSendData = true;
                
                // For example, if the first message for an identifier arrives at time 100, it
                // stores 100; a later message for the same identifier at time 105 is still stamped
                // 100. Messages with no identifier always get the current time.
                string utteranceIdentifier = dictionary.ContainsKey("utteranceIdentifier") == true ? dictionary["utteranceIdentifier"] as string : null;
                if(utteranceIdentifier != null)
                {
                    if (StoreDate.ContainsKey(utteranceIdentifier) == false)
                    {
                        dictionary["timestamp"] = RoomTalkOperator.ConvertToUnixTimestamp(DateTime.Now);
                        lock(StoreDate) StoreDate[utteranceIdentifier] = dictionary["timestamp"];
                    }
                    else
                    {
                        dictionary["timestamp"] = StoreDate[utteranceIdentifier];
                    }
                }else
                {
                    dictionary["timestamp"] = RoomTalkOperator.ConvertToUnixTimestamp(DateTime.Now);
                }

                if (ReceiveData != null)
                {
                    try
                    {
                        // An exception from the callback is swallowed and counts as not handled,
                        // so the message is still broadcast.
                        if (ReceiveData.Invoke(client, dictionary) == true)
                        {
                            isSendData = false;
                        }
                    }
                    catch { }
                }

                // An empty dictionary is never sent.
                if (isSendData == true && dictionary.Any() == true)
                {
                    Monitor.Enter(this.syncObject);
                    try
                    {
                        byte[] archiveCommand = CommandArchiver.archiveCommand(dictionary);
                        foreach (RoomTalkClient c in RoomTalkClientList)
                        {
                            string phase = dictionary.ContainsKey("phase") ? dictionary["phase"] as string : "";
                            // Messages in these phases also go back to their sender; all other
                            // messages skip the sender. Private clients get neither.
                            if (phase == "segmented" || phase == "image" || phase == "direct")
                            {
                                if (!c.IsPrivate) c?.SendData(archiveCommand);
                            }
                            else
                            {
                                if (!c.IsPrivate && c != client) c?.SendData(archiveCommand);
                            }
                        }
                    }
                    finally
                    {
                        Monitor.Exit(this.syncObject);
                    }
                }

            };

            // HandleClosed runs before the removal, so the callback still finds the client in the
            // list.
            roomTalkClient.CloseSocket += delegate (RoomTalkClient client)
            {
                Monitor.Enter(syncObject);
                this.HandleClosed?.Invoke(client);
                this.RoomTalkClientList?.Remove(client);
                Monitor.Exit(syncObject);
            };

            Monitor.Enter(this.syncObject);
            this.RoomTalkClientList.Add(roomTalkClient);
            Monitor.Exit(this.syncObject);

            // Receiving starts only after the client is in the list, and before AcceptClient is
            // told about it.
            roomTalkClient.BeginReceive();
            AcceptClient?.Invoke(roomTalkClient);
        }

        /// <summary>
        /// Adds the interface name once for each non-loopback IPv4 address on an interface that is
        /// up, so an interface with two such addresses is listed twice.
        /// </summary>
        public static List<string> GetInterfaces()
        {
            var result = new List<string>();
            IEnumerable<NetworkInterface> networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (var networkInterface in networkInterfaces)
            {
                if (networkInterface.OperationalStatus.Equals(OperationalStatus.Up))
                {
                    IPInterfaceProperties properties = networkInterface.GetIPProperties();
                    foreach (UnicastIPAddressInformation unicastIPAddressInformation in properties.UnicastAddresses)
                    {
                        IPAddress ipAddress = unicastIPAddressInformation.Address;
                        if (IPAddress.IsLoopback(ipAddress)) continue;
                        if (ipAddress.AddressFamily != AddressFamily.InterNetwork) continue;
                        result.Add(networkInterface.Name);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the first non-loopback IPv4 address of the interface whose name matches exactly.
        /// It returns null if no interface has that name, the interface is down, or it has no such
        /// address.
        /// </summary>
        public static IPAddress GetIPAddressWithInterface(string name)
        {
            List<string> result = new List<string>();
            IEnumerable<NetworkInterface> networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            foreach (var networkInterface in networkInterfaces)
            {
                if (networkInterface.Name.Equals(name) == true)
                {
                    if (networkInterface.OperationalStatus.Equals(OperationalStatus.Up))
                    {
                        IPInterfaceProperties properties = networkInterface.GetIPProperties();
                        foreach (UnicastIPAddressInformation unicastIPAddressInformation in properties.UnicastAddresses)
                        {
                            IPAddress ipAddress = unicastIPAddressInformation.Address;
                            if (IPAddress.IsLoopback(ipAddress)) continue;
                            if (ipAddress.AddressFamily != AddressFamily.InterNetwork) continue;
                            return ipAddress;
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Must follow StartRoomTalkServer. The listener is closed and nulled first, so the accept
        /// loop stops arming new accepts before the clients are closed.
        /// </summary>
        public void StopRoomTalkServer()
        {
            StoreDate.Clear();

            listenSocket.Close();
            listenSocket = null;
            isStarted = false;
            try
            {
                // Closing from the last index down keeps the remaining indices valid if closing a
                // client removes it from the list through its CloseSocket handler.
                int index = RoomTalkClientList.Count - 1;
                while (index >= 0)
                {
                    RoomTalkClientList[index].Close();
                    --index;
                }
                RoomTalkClientList.Clear();
            }
            catch
            {
            }
            // Any SendData call after this fails until the server is started again.
            RoomTalkClientList = null;
        }

        /// <summary>
        /// Sends the bytes unchanged to every non-private client and ignores send errors from
        /// individual clients.
        /// </summary>
        public void SendData(byte[] data)
        {
            lock (this.syncObject)
            {
                foreach (RoomTalkClient client in this.RoomTalkClientList)
                {

                    try
                    {
                        if (!client.IsPrivate) client?.SendData(data);
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Changes the caller's dictionary in place and archives it once for all recipients. It
        /// holds syncObject for the whole call, so the list cannot change during the send.
        /// </summary>
        public void SendData(Dictionary<string, object> command)
        {
            try
            {
                Monitor.Enter(syncObject);

                // When this key is present, the command must also carry a string
                // "utteranceIdentifier"; its "timestamp" entry is then taken from, or recorded in,
                // StoreDate, as in the receive path.
                if (command.ContainsKey("timeStamp") == true)
                {
                    if(StoreDate.ContainsKey((string)command["utteranceIdentifier"]) == false)
                    {
                        command["timestamp"] = RoomTalkOperator.ConvertToUnixTimestamp(DateTime.Now);
                        lock (StoreDate) StoreDate[(string)command["utteranceIdentifier"]] = command["timestamp"];
                    }else
                    {
                        //前のタイムスタンプを使うべし
                        command["timestamp"] = StoreDate[(string)command["utteranceIdentifier"]];
                    }
                        
                }

                var data = CommandArchiver.archiveCommand(command);
                foreach (RoomTalkClient client in this.RoomTalkClientList)
                {

                    try
                    {
                        if (!client.IsPrivate)
                        {
                            try
                            {
                                client?.SendData(data);
                            }
                            catch { }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            finally
            {
                Monitor.Exit(syncObject);
            }
        }
    }
}
