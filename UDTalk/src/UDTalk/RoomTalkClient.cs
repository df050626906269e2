/*
 * Wraps one TCP socket, framing each outgoing message with a 4-byte big-endian length and
 * splitting the incoming byte stream back into whole messages. SendData frames and queues data,
 * and a background thread running loop, woken through sendDataEvent, writes the queue to the
 * socket in order. Receives run as chained BeginReceive callbacks into OnReadSocket, which
 * accumulates bytes in receiveBuffer and raises ReceiveData for each complete frame. BeginReceive
 * must be called once a socket exists, from the Socket constructor or Connect, because it starts
 * the send thread that SendData requires. Errors and a peer closing both lead to Close and the
 * CloseSocket callback.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace UDTalk
{
    /// <summary>
    /// 방톡 서버와 연결해 메시지, 파일 교환을 담당하는 클래스이다.
    /// </summary>
    public class RoomTalkClient
    {
        /// <summary>
        /// Receive buffer shared by every BeginReceive call; OnReadSocket copies out the received
        /// bytes before rearming.
        /// </summary>
        private readonly byte[] buffer = new byte[BUFFER_SIZE];
        private Socket currentSocket;
        private const int BUFFER_SIZE = 8192;
        /// <summary>
        /// Bytes received but not yet delivered. They start at a length prefix, or at a payload
        /// when currentDataLength is non-zero.
        /// </summary>
        private List<byte> receiveBuffer;
        /// <summary>
        /// Payload length of the frame being assembled; 0 means the next 4 bytes in receiveBuffer
        /// are a length prefix.
        /// </summary>
        private int currentDataLength;
        private readonly object sendDataListSyncObject = new object();
        /// <summary>
        /// Set by SendData when data is queued and by Close to stop the sender; loop blocks on it.
        /// </summary>
        private readonly ManualResetEventSlim sendDataEvent = new ManualResetEventSlim(false);
        private Thread sendDataThread;
        /// <summary>
        /// Volatile because Close and loop write it from threads other than the one running loop.
        /// </summary>
        private volatile bool abortSendDataThread;
        /// <summary>
        /// Pending sends in FIFO order; each entry holds the framed bytes under "data" and the
        /// decoded payload under "str".
        /// </summary>
        private readonly SynchronizedCollection<Dictionary<string, object>> sendDataList;
        public delegate void ReceiveDataDelegate(RoomTalkClient client, byte[] data);
        /// <summary>
        /// Called on the socket's callback thread with one frame's payload, without its 4-byte
        /// prefix.
        /// </summary>
        public ReceiveDataDelegate ReceiveData;
        public delegate void CloseSocketDelegate(RoomTalkClient client);
        /// <summary>
        /// Raised from the receive path, from Close when shutdown fails, and from loop when the
        /// send thread ends, so one disconnect can raise it more than once.
        /// </summary>
        public CloseSocketDelegate CloseSocket;
        public bool IsPrivate;
        /// <summary>
        /// Used for a socket that is already connected; BeginReceive must follow to start sending
        /// and receiving.
        /// </summary>
        public RoomTalkClient(Socket socket)
        {
            receiveBuffer = new List<byte>();
            sendDataList =
                new SynchronizedCollection<Dictionary<string, object>>();

            currentSocket = socket;
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        }

        /// <summary>
        /// Has no socket yet, so Connect must succeed before BeginReceive.
        /// </summary>
        public RoomTalkClient()
        {
            receiveBuffer = new List<byte>();
            sendDataList = new SynchronizedCollection<Dictionary<string, object>>();
        }

        /// <summary>
        ///  <paramref name="IPAddress"/>의 <paramref name="Port"/>번 포트로 TCP 연결을 시도한다.
        ///  <para>이미 연결된 소켓이 존재할 경우, 연결 시도가 실패하거나 연결에 성공하면 소켓을 닫고 새 연결을 생성한다.</para>
        ///  <para>응답없이 끊어진 프로세스의 소켓재활용을 막음</para>
        /// </summary>
        /// <param name="IPAddress"></param>
        /// <param name="Port"></param>
        /// <returns>성공시 <see langword="true"/><br/>실패시 <see langword="false"/>호출을 반환합니다.</returns>
        public bool Connect(string IPAddress, int Port)
        {
            // Any previous socket is closed first, so a failed attempt leaves the client with no
            // socket at all.
            if (currentSocket != null)
            {
                currentSocket.Close();
                currentSocket = null;
            }
            
            try
            {
                currentSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                currentSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                currentSocket.Connect(IPAddress, Port);
            }
            catch (Exception)
            {
                // Close runs only if the Socket constructor succeeded, and currentSocket stays
                // null after any failure.
                currentSocket?.Close();
                currentSocket = null;
                return false;
            }
            return true;
        }

        // 소켓에서 데이터 읽기 시작
        public void BeginReceive()
        {
            // 버퍼 사이즈 설정하여 딜레이 방지
            currentSocket.SendBufferSize = BUFFER_SIZE;
            // Both kernel buffers match the 8192-byte managed buffer.
            currentSocket.ReceiveBufferSize = BUFFER_SIZE;

            // 딜레이 관련 설정
            currentSocket.NoDelay = true;
            // SendTimeout bounds the blocking Send in loop to 4 seconds; a timeout there surfaces
            // as a SocketException and stops the send thread.
            currentSocket.ReceiveTimeout = 4000;
            currentSocket.SendTimeout = 4000;
            currentSocket.Ttl = 128;

            // Cleared before the thread starts, so it waits for the next SendData instead of
            // acting on an old signal.
            sendDataEvent.Reset();
            // 센드 쓰레드 시작
            abortSendDataThread = false;
            // Runs as a background thread so it does not keep the process alive.
            sendDataThread = new Thread(loop)
            {
                IsBackground = true,
                Priority = ThreadPriority.AboveNormal
            };
            sendDataThread.Start();

            try
            {
                // Errors starting the first receive are ignored, which leaves the send thread
                // running with no receive in progress.
                currentSocket.BeginReceive(buffer, 0, BUFFER_SIZE, SocketFlags.None, OnReadSocket, this);
            }
            catch (Exception) { }
        }

        public void Close()
        {
            // Set before signaling so loop leaves its wait and exits without sending what is still
            // queued.
            abortSendDataThread = true;

            // Signaled only when the thread is alive; loop then calls Close again and raises
            // CloseSocket itself.
            if (sendDataThread?.IsAlive ?? false)
                sendDataEvent.Set();

            try
            {
                // On success, Close raises nothing itself; only if Shutdown or Close throws is
                // CloseSocket raised below, and currentSocket is then not reset.
                if (currentSocket != null)
                {
                    currentSocket?.Shutdown(SocketShutdown.Both);
                    currentSocket?.Close();
                    currentSocket = null;
                }
            }
            catch (Exception)
            {
                // 이벤트 핸들러 추가
                if (CloseSocket != null)
                    CloseSocket(this);
            }
        }

        // 데이터 전송
        public void SendData(byte[] data)    //묶어서 보내기 전 메소드
        {
            // Data is dropped without notice when the send thread is not running, that is, before
            // BeginReceive or after loop has ended.
            if (!(sendDataThread?.IsAlive ?? false)) return;

            var stream = new MemoryStream();

            // 데이터의 길이 전송(4바이트)
            var lengthBytes = BitConverter.GetBytes(data.Length);
            // Endian 값을 송신시에는 BIG으로 바꿈.
            lengthBytes = lengthBytes.Reverse().ToArray();
            // The reversal is unconditional, as is the one in OnReadSocket, so both ends agree; on
            // a little-endian host a 300-byte payload gets the prefix 00 00 01 2C.
            stream.Write(lengthBytes, 0, lengthBytes.Length);

            // 데이터 전송
            stream.Write(data, 0, data.Length);

            // 따로 저장
            var sendData = new byte[stream.Length];
            // GetBuffer can return an array longer than the written data, so only stream.Length
            // bytes are copied.
            Buffer.BlockCopy(stream.GetBuffer(), 0, sendData, 0, (int)stream.Length);

            var sendDataDictionary = new Dictionary<string, object>();
            sendDataDictionary["data"] = sendData;

            // data is expected to be a CommandArchiver archive; if decoding throws, the exception
            // leaves SendData and nothing is queued. loop sends only the "data" entry.
            sendDataDictionary["str"] = CommandUnarchiver.unarchiveCommand(data);

            lock (sendDataListSyncObject)
            {
                sendDataList.Add(sendDataDictionary);
            }

            // Signaled after the entry is added, so the woken thread finds it.
            sendDataEvent.Set();

        }

        private void OnReadSocket(IAsyncResult ar)
        {
            // 끊어진 경우 처리
            int received = 0;
            try
            {
                // After Close, currentSocket is null, and throwing sends this late callback
                // through the same cleanup as a failed EndReceive.
                if (currentSocket != null)
                {
                    received = currentSocket.EndReceive(ar);
                }
                else
                {
                    throw new SocketException();
                }
            }
            catch (Exception)
            {
                try
                {
                    Close();
                    if (CloseSocket != null)
                    {
                        CloseSocket(this);
                    }
                }
                catch (Exception) { }
                return;
            }

            if (received > 0)
            {
                // Only the first received bytes of the shared buffer are valid for this read.
                receiveBuffer.AddRange(buffer.Take(received));

                // 버퍼에 저장된 데이터 크기가 4 바이트보다 작을 때는 읽기 중지
                while (receiveBuffer.Count >= 4)
                {
                    // 하나의 굵직한 데이터의 길이가 4 바이트 미만일 때 체크
                    if (currentDataLength == 0)
                    {
                        // 데이터의 길이 읽기(4바이트)
                        var lengthBuffer = new byte[4];
                        // One callback can deliver several frames and keep a partial one. With 00
                        // 00 00 03 41 42 43 00 00 buffered, a length of 3 is read and three
                        // payload bytes are delivered, while the two bytes left wait for the next
                        // read.
                        Buffer.BlockCopy(receiveBuffer.ToArray(), 0, lengthBuffer, 0, 4);
                        // Unconditional reversal matches the big-endian prefix SendData writes on
                        // little-endian hosts.
                        lengthBuffer = lengthBuffer.Reverse().ToArray();
                        currentDataLength = BitConverter.ToInt32(lengthBuffer, 0);
                        receiveBuffer.RemoveRange(0, 4);

                        // 잘못된 길이 값(음수 또는 10MB 초과)이 수신되면 연결 종료
                        if (currentDataLength < 0 || currentDataLength > 10485760)
                        {
                            // A negative length or one above 10485760, the same bound
                            // CommandUnarchiver uses, drops all buffered bytes and closes the
                            // connection.
                            currentDataLength = 0;
                            receiveBuffer.Clear();
                            try
                            {
                                Close();
                                if (CloseSocket != null)
                                {
                                    CloseSocket(this);
                                }
                            }
                            catch (Exception) { }
                            return;
                        }
                    }

                    // If there isn't enough data to read, just break from loop
                    // 현재 수신된 데이터가 읽어들여야 할 데이터보다 작을 때 그냥 중지
                    if (receiveBuffer.Count < currentDataLength)
                    {
                        // currentDataLength is kept, so the next callback resumes this frame
                        // without reading its prefix again.
                        break;
                    }

                    // A zero length delivers an empty array and the loop moves on.
                    var readData = new byte[currentDataLength];
                    Buffer.BlockCopy(receiveBuffer.ToArray(), 0, readData, 0, currentDataLength);

                    // 데이터 수신 처리
                    if (ReceiveData != null)
                        ReceiveData(this, readData);

                    // 데이터 수신 처리 후 전처리 데이터 제거
                    receiveBuffer.RemoveRange(0, currentDataLength);
                    // Back to 0 so the next pass reads a new prefix.
                    currentDataLength = 0;
                }

                try
                {
                    // Rearmed only after the buffer is processed, so one receive is outstanding at
                    // a time and the shared buffer is not overwritten during the copy.
                    currentSocket?.BeginReceive(buffer, 0, BUFFER_SIZE, SocketFlags.None, OnReadSocket, this);
                }
                catch (Exception)
                {
                    // If rearming fails, the socket is closed here without Close or CloseSocket
                    // being called.
                    currentSocket?.Close();
                }
            }
            else
            {
                // 0 바이트는 상대가 연결을 닫았다는 뜻
                Close();
                // A zero-byte read means the peer closed its side.
                CloseSocket?.Invoke(this);
            }
        }

        /// <summary>
        /// Runs on the send thread. It waits for a signal and drains the queue in order, and once
        /// aborted it closes the client.
        /// </summary>
        private void loop()
        {
            while (!abortSendDataThread)
            {
                sendDataEvent.Wait();
                // Checked right after waking, so the Set from Close ends the thread instead of
                // sending.
                if (abortSendDataThread) break;
                // Reset before draining, so a SendData that signals during the drain triggers
                // another pass.
                sendDataEvent.Reset();

                while (sendDataList.Count > 0)
                {
                    // Entries are taken from the front, preserving the order in which SendData
                    // queued them.
                    var resultDict = sendDataList[0];

                    sendDataList.RemoveAt(0);

                    if (resultDict != null)
                    {
                        var resultSendData = (byte[])resultDict["data"];
                        try
                        {
                            currentSocket.Send(resultSendData, SocketFlags.None);
                        }
                        catch (SocketException)
                        {
                            // Socket errors and a disposed socket stop the thread, which then
                            // closes the client and raises CloseSocket.
                            abortSendDataThread = true;
                            break;
                        }
                        catch (ObjectDisposedException)
                        {
                            abortSendDataThread = true;
                            break;
                        }
                        catch (Exception)
                        {
                            // Any other error abandons only this drain; the remaining entries wait
                            // for the next signal.
                            break;
                        }
                    }
                }
            }

            // Reached after every abort, including one started by Close, so Close runs a second
            // time and CloseSocket is raised.
            Close();

            if (CloseSocket != null)
                CloseSocket(this);
        }
    }
}
