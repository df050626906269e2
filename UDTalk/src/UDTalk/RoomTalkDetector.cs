using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;

namespace UDTalk
{
    /// <summary>
    /// UDP를 사용한 방톡 서버의 검색 기능을 담당하는 클래스이다.
    /// </summary>
    public class RoomTalkDetector
    {
        /// <summary>
        /// Multicast listener on port 51947.
        /// </summary>
        private UdpClient _udpClient = null;
        /// <summary>
        /// Second listener on 51948, or one above the port of an endpoint passed to Start.
        /// </summary>
        private UdpClient _udpClientLocal = null;

        /// <summary>
        /// For each sender's IP string, the host entries from its latest accepted announcement.
        /// </summary>
        private Dictionary<string, SynchronizedCollection<Dictionary<string, object>>> _receivedHostInfoDictionary =
            new Dictionary<string, SynchronizedCollection<Dictionary<string, object>>>();
        /// <summary>
        /// Last publishToken accepted per sender; a repeat of the same token is ignored.
        /// </summary>
        private Dictionary<string, object> _publishTokenDictionary = new Dictionary<string, object>();

        public delegate void HostsInfoReceivedDelegate(RoomTalkDetector client, Dictionary<string, SynchronizedCollection<Dictionary<string, object>>> hostsDictionary);
        /// <summary>
        /// Announcements are accepted only when their "protocol" entry equals this string.
        /// </summary>
        public string Protocol = "_roomtalk";

        /// <summary>
        /// Called on a receive callback thread with the live host dictionary.
        /// </summary>
        public HostsInfoReceivedDelegate HostsInfoReceived;
        /// <summary>
        /// Set by Stop; a callback that sees it neither processes its datagram nor rearms.
        /// </summary>
        public bool StopThread;

        /// <summary>
        /// Returns the live dictionary, which the receive callbacks keep changing.
        /// </summary>
        public Dictionary<string, SynchronizedCollection<Dictionary<string, object>>> GetReceivedHostInfoDictionary()
        {
            return _receivedHostInfoDictionary;
        }

        // 다른 명령으로 변경시, 리시브 리스너에 닿지 않아 넘어온 명령을 무시 하는것을 방지
        public void Clear()
        {
            // Forgetting the tokens makes the next announcement from every sender count as new.
            _receivedHostInfoDictionary.Clear();
            _publishTokenDictionary.Clear();
        }

        public void Start(IPEndPoint localEP = null)
        {
            // Closing any previous clients first frees both ports before they are bound again.
            Stop();
            StopThread = false;

            try
            {
                // Binds a fixed port; if the bind fails, the exception reaches the caller.
                _udpClient = new UdpClient(51947, AddressFamily.InterNetwork);
                _udpClient.JoinMulticastGroup(IPAddress.Parse("239.0.0.0"));

                if (localEP == null)
                {
                    _udpClientLocal = new UdpClient(51948, AddressFamily.InterNetwork);
                }
                else
                {
                    // The local port is one above the given port, so 51947 becomes 51948.
                    _udpClientLocal = new UdpClient(localEP.Address.ToString(), localEP.Port + 1);
                }

                _udpClient.MulticastLoopback = true;
                _udpClient.Ttl = 64;
                _udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);

                // Both clients share OnReadSocket and pass themselves as state so the callback
                // knows which one to rearm.
                _udpClient.BeginReceive(OnReadSocket, _udpClient);


                _udpClientLocal.Ttl = 64;
                _udpClientLocal.EnableBroadcast = true;
                _udpClientLocal.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                _udpClientLocal.BeginReceive(OnReadSocket, _udpClientLocal);
            }
            catch (Exception ex)
            {
                // Failures reach the caller, and the Stop at the next Start closes whatever was
                // created.
                throw ex;
            }
        }

        public void Stop()
        {
            Clear();
            
            // Set before the clients close, so receive callbacks completing afterwards do not
            // rearm.
            StopThread = true;

            try
            {
                _udpClient?.DropMulticastGroup(IPAddress.Parse("239.0.0.0"));
                _udpClient?.Close();
                _udpClientLocal?.Close();
            }
            catch (Exception) { }
        }

        private void OnReadSocket(IAsyncResult ar)
        {
            IPEndPoint remoteEndPoint = null;
            // 두 UdpClient가 같은 콜백을 쓰므로 수신한 쪽을 AsyncState로 구분
            var udpClient = (UdpClient)ar.AsyncState;
            try
            {
                if (!StopThread)
                {
                    try
                    {
                        // EndReceive fills remoteEndPoint with the sender, whose address keys both
                        // dictionaries. A missing "protocol" becomes "" and fails the match, while
                        // a missing publishToken becomes "" and is compared like any other token.
                        var receivedValue =
                            CommandUnarchiver.unarchiveCommand(
                                udpClient.EndReceive(ar, ref remoteEndPoint));

                        // 받은 publish 값을 비교
                        var receivedPublishToken = receivedValue.ContainsKey("publishToken") ? (string)receivedValue["publishToken"] : "";

                        // 방톡 프로토콜 여부 체크
                        if ((receivedValue.ContainsKey("protocol") ? (string)receivedValue["protocol"] : "").Equals(Protocol))
                        {
                            string address = remoteEndPoint.Address.ToString();
                            // A missing or non-array "hosts" throws; the general catch ignores the
                            // datagram and rearms.
                            var hosts = (JArray)receivedValue["hosts"];


                            var hostDictionaryList =
                                new SynchronizedCollection<Dictionary<string, object>>();
                            for (int i = 0; i < hosts.Count(); i++)
                            {
                                var host = hosts[i];
                                var hostInfoDictionary = new Dictionary<string, object>();
                                hostInfoDictionary["name"] = (string)host["name"];
                                hostInfoDictionary["hostName"] = (string)host["hostName"];
                                hostInfoDictionary["portNo"] = (string)host["portNo"];
                                // The address comes from the datagram's sender, not from the
                                // payload.
                                hostInfoDictionary["addressString"] = address;
                                hostInfoDictionary["password"] = (string)host["password"];
                                hostDictionaryList.Add(hostInfoDictionary);
                            }

                            // Trace for one sender: token "a" with two hosts is stored and raises
                            // the event, and "a" again is ignored. Token "b" replaces the list and
                            // raises it. An empty list removes the sender and its token and raises
                            // it.
                            if (hostDictionaryList.Any())
                            {
                                // 서버에서 보낸 publishToken과 리시브시 값 체크
                                // 다를 경우 newRoom
                                if (!_publishTokenDictionary.ContainsKey(address) ||
                                    !_publishTokenDictionary[address].Equals(receivedPublishToken))
                                {
                                    _publishTokenDictionary[address] = receivedPublishToken;

                                    // createRoom과 deleteRoom의 경우 receivedPublishToken의 값이 다르게 
                                    // _publishTokenDictionary[address]의 값을 갱신
                                    _receivedHostInfoDictionary[address] = hostDictionaryList;

                                    // 값이 변경됐고 이벤트 핸들러 존재시 실행
                                    if (HostsInfoReceived != null)
                                        HostsInfoReceived(this, _receivedHostInfoDictionary);
                                }
                            }
                            else
                            {
                                // 기존 서버들 목록에 존재할 경우, 즉, 방이 삭제됐을 때
                                if (_receivedHostInfoDictionary.ContainsKey(address))
                                {
                                    // Removing the token too means the sender's next non-empty
                                    // announcement is accepted whatever its token.
                                    _publishTokenDictionary.Remove(address);
                                    _receivedHostInfoDictionary.Remove(address);

                                    if (HostsInfoReceived != null)
                                        HostsInfoReceived(this, _receivedHostInfoDictionary);
                                }
                            }

                        }
                    }
                    catch (ObjectDisposedException)
                    {
                        // The client was closed, so receiving is not restarted.
                        return;
                    }
                    catch (Exception) { }

                    // 리시브 리스너 초기화
                    udpClient.BeginReceive(OnReadSocket, udpClient);
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception) { }
        }

    }
}
