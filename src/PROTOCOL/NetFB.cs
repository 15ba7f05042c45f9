/// 
/// NetFB.cs
/// 
/// FlatBuffer 용 네트웍 모듈

using System;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;

using UnityEngine;

using Framework;
using Framework.Memory;


namespace PROTOCOL
{
    public class NetFB
    {
        /// <summary>
        /// Called with no arguments; the default below does nothing.
        /// </summary>
        public delegate void OnDisconnect();
        /// <summary>
        /// Handler signature for one received packet; the default below returns header.Size as the
        /// number of body bytes it treats as consumed.
        /// </summary>
        public delegate int OnProcessPacket(byte[] data, PacketHeader header);

        public OnProcessPacket CbPacketProc = _OnProcessPacketDefault;
        public OnDisconnect CbDisconnectProc = _OnDisconnectDefault;

        /// <summary>
        /// With Pack = 1 and sequential layout the marshaled size is 4+1+4+2+1 = 12 bytes with no
        /// padding, so the wire layout follows field order exactly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        [System.Serializable]
        public class PacketHeader
        {
            public int Size;                        // 데이터 크기
            public byte Checksum;                   // 체크섬
            public int PacketId;                    // 패킷 아이디
            public short Param;                     // 패킷 파라미터
            public byte IsFlatBuffer;               // 1=Flatbuffer
            public PacketHeader() { }
            public PacketHeader(int typeID) { this.PacketId = typeID; }
        }

        /// <summary>
        /// Computed once from the marshaled layout (12 bytes); used both to read headers and to
        /// place the body right after the header when sending.
        /// </summary>
        int _sizeHeader = Marshal.SizeOf(typeof(PacketHeader));
        /// <summary>
        /// 256 KiB receive buffer; each header and each body is read into its start, so a body can
        /// be at most this long.
        /// </summary>
        byte[] _recvBuffer = new byte[BUFFER_SIZE];
        /// <summary>
        /// Received and sent headers are reused objects, overwritten in place for every packet
        /// instead of being allocated each time.
        /// </summary>
        PacketHeader _recvHeader = new PacketHeader();
        PacketHeader _sendHeader = new PacketHeader();

        const int BUFFER_SIZE = 1024 * 256;
        private Socket _socket = null;                        // server system socket
        private bool m_bBlockSendPacket = false;
        private IPAddress _curIpAddress = null;
        private int _curPort;

        /// <summary>
        /// Result of the last Poll in UpdateReceive; IsDisconnected reads it, so it only means
        /// something right after that poll.
        /// </summary>
        private bool m_bReadAble = false;

        protected ITZEncrypt _decryptor = null;         // 수신용
        private enum RcvState
        {
            Header = 0,
            Body,
        }
        /// <summary>
        /// Where UpdateBuffer resumes: a header whose body has not fully arrived leaves this at
        /// Body across frames.
        /// </summary>
        private RcvState _rcvState = RcvState.Header;

        ITZEncrypt _encryptor = null;                   // 송신용
        /// <summary>
        /// Id of the last packet handed to _SendSocket without an exception.
        /// </summary>
        public int recentSentID = 0;


        // 송신용 버퍼 풀
        private class AsyncSendState
        {
            public Socket sock = null;
            public int sizeTotalSend = 0;
            /// <summary>
            /// Each pooled state owns its own 256 KiB buffer, so header plus body must fit in
            /// BUFFER_SIZE; the state returns to the pool in _SendCallback, or right away if
            /// BeginSend throws.
            /// </summary>
            public byte[] buffer = new byte[BUFFER_SIZE];

            /// <summary>
            /// Static pool shared by every NetFB instance; ConnectServer and Quit both empty it
            /// through Clear.
            /// </summary>
            static private ObjectPool<AsyncSendState> s_sendBufferPool = new ObjectPool<AsyncSendState>(4);

            static public AsyncSendState Acquire() { return AsyncSendState.s_sendBufferPool.Acquire(); }
            static public void Release(AsyncSendState ass) { AsyncSendState.s_sendBufferPool.Release(ass); }
            static public void Clear() { AsyncSendState.s_sendBufferPool.Clear(); }
        }

        /// <summary>
        /// Points at the static _SendCallback, which finds its state through
        /// IAsyncResult.AsyncState rather than through an instance.
        /// </summary>
        AsyncCallback _asyncCb = new AsyncCallback(_SendCallback);


        protected static NetFB _instance = null;

        /// <summary>
        /// Both cipher objects exist before any connection; only the receive key is set here, and
        /// the send key stays unset until SetEncryptKey is called.
        /// </summary>
        protected NetFB()
        {
            _decryptor = new ITZEncrypt();
            _encryptor = new ITZEncrypt();
            SetDecryptKey(102, 136, true);
        }

        static void _OnDisconnectDefault()
        {
        }

        // 처리된 데이터 사이즈를 리턴한다(패킷 사이즈)
        static private int _OnProcessPacketDefault(byte[] data, PacketHeader header)
        {
            // Reports the whole body as processed.
            return header.Size;
        }

        /// <summary>
        /// Copies obj into dest at start through a temporary unmanaged block of size bytes; size
        /// must be at least the marshaled size of T, which for the header is _sizeHeader.
        /// </summary>
        static private void Serialize<T>(T obj, byte[] dest, int start, int size)
        {
            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(obj, ptr, false);
            Marshal.Copy(ptr, dest, start, size);
            Marshal.FreeHGlobal(ptr);
        }

        /// <summary>
        /// Reverse of Serialize: fills the existing class instance obj from size bytes of data at
        /// start, so no new header object is created.
        /// </summary>
        static private void Deserialize<T>(byte[] data, int start, int size, T obj)
        {
            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.Copy(data, start, ptr, size);
            Marshal.PtrToStructure(ptr, obj);
            Marshal.FreeHGlobal(ptr);
        }

        // 싱글톤
        static public NetFB Instance
        {
            get
            {
                return _instance;
            }
        }

        // ===========================================
        // member functions
        // ===========================================

        public void SetDecryptKey(byte uckey1, byte uckey2, bool bKeyFixed)
        {
            _decryptor.SetKey(uckey1, uckey2, bKeyFixed);
        }

        public void SetEncryptKey(byte uckey1, byte uckey2, bool bKeyFixed)
        {
            _encryptor.SetKey(uckey1, uckey2, bKeyFixed);
        }

        public Socket GetSocket() { return this._socket; }

        /// <summary>
        /// A socket that polls readable but has zero bytes available is the usual sign that the
        /// peer closed the connection; while m_bReadAble is false this returns false.
        /// </summary>
        public bool IsDisconnected()
        {
            if(m_bReadAble && _socket.Available == 0)
                return true;
            else
                return false;
        }

        public bool isConnected
        {
            get
            {
                return (null != _socket && _socket.Connected);
            }
        }

        /// <summary>
        /// Shuts down both directions only when the socket is bound and connected, then drops the
        /// reference, resets the receive stage, empties the send pool, replaces the receive buffer
        /// and unregisters UpdateReceive; with no socket it does nothing.
        /// </summary>
        public void Quit()
        {
            if (null != _socket)
            {
                try
                {
                    if (_socket.IsBound && _socket.Connected)
                    {
                        _socket.Shutdown(SocketShutdown.Both);
                    }
                }
                catch (SocketException se)
                {
                    NDebug.Log("SocketShutdown Exception : " + se.Message);
                }

                _socket = null;
                _rcvState = RcvState.Header;

                AsyncSendState.Clear();
                _recvBuffer = new byte[BUFFER_SIZE];

                NrTSingleton<NrUpdateProcessor>.Instance.DellUpdate(new UpdateFunc(UpdateReceive));

                NDebug.Log("SocketShutdown - {0}", Time.time);
            }
        }

        /// <summary>
        /// The host string is parsed only as a literal IP address; anything else leaves
        /// _curIpAddress null, and the inner ConnectServer then returns false. Any existing socket
        /// is torn down first.
        /// </summary>
        protected bool ConnectServer(string strIP, int port)
        {
            if (string.IsNullOrEmpty(strIP))
            {
                NDebug.LogError("ConnectServer null == strIP");
                return false;
            }

            if (null != _socket)
            {
                NDebug.LogError("ConnectServer null != _socket");
                Quit();
            }

            _socket = null;

            AsyncSendState.Clear();
            _recvBuffer = new byte[BUFFER_SIZE];
            _rcvState = RcvState.Header;

            _curPort = port;

            // 지정된 주소로 이동
            {
                strIP = strIP.Trim();
                IPAddress.TryParse(strIP, out _curIpAddress);
            }

            NDebug.Log("===========> m_kServeripaddress : {0}:{1}", (null != _curIpAddress) ? _curIpAddress.ToString() : strIP, port.ToString());

            return ConnectServer();
        }

        /// <summary>
        /// Blocks the caller for up to 6000 ms waiting for the connect, and on a timeout or
        /// exception returns false without registering UpdateReceive. It uses the stored
        /// _curIpAddress and _curPort, so ConnectServer(string,int) must have run first;
        /// ReConnectServer relies on that.
        /// </summary>
        protected bool ConnectServer()
        {
            if(null == _curIpAddress)
            {
                NDebug.LogError("null _curIpAddress");
                return false;
            }
            _socket = new Socket(_curIpAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

            if (null == _socket)
            {
                NDebug.LogError("null socket");
                return false;
            }

            _socket.ReceiveBufferSize = BUFFER_SIZE;
            _socket.NoDelay = true;

            try
            {
                // 6초 Connect
                IAsyncResult async = _socket.BeginConnect(_curIpAddress, _curPort, null, null);

                if (async.AsyncWaitHandle.WaitOne(6000, false))
                {
                    _socket.EndConnect(async);
                }
                else
                {
                    NDebug.LogError("게임서버({0})에 연결할 수 없습니다.", _curIpAddress.ToString());
                    return false;
                }
            }
            catch (Exception e)
            {
                NDebug.LogError(e.Message);
                return false;
            }

            // Receiving starts only after a successful EndConnect; from then on the update
            // processor polls UpdateReceive every frame.
            NrTSingleton<NrUpdateProcessor>.Instance.AddUpdate(new UpdateFunc(UpdateReceive));
            
            return _socket.Connected;
        }

        /// <summary>
        /// Non-blocking variant: the new socket is passed as the async state so that
        /// ConnectCallBack can cast it back. It needs _curIpAddress from an earlier
        /// ConnectServer(string,int).
        /// </summary>
        protected void ConnectServer(AsyncCallback i_callback)
        {
            _socket = new Socket(_curIpAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

            if (null == _socket)
            {
                NDebug.LogError("null socket");
            }

            _socket.ReceiveBufferSize = BUFFER_SIZE;
            _socket.NoDelay = true;

            try
            {
                _socket.BeginConnect(_curIpAddress, _curPort, i_callback, _socket);
            }
            catch (Exception e)
            {
                NDebug.LogError(e.Message);
            }
        }


        public delegate void _completeconnecting();
        public delegate void _failconnecting();

        _completeconnecting _compfunc;
        _failconnecting _failfunc;

        /// <summary>
        /// Runs as the BeginConnect completion callback. On success it registers UpdateReceive and
        /// calls the completion delegate. On a failed connect it calls the failure delegate before
        /// EndConnect, which then throws the connect error into the catch below, and the catch
        /// reacts only to NotConnected.
        /// </summary>
        private void ConnectCallBack(IAsyncResult i_result)
        {
            try
            {
                Socket socket = (Socket)i_result.AsyncState;

                if (socket.Connected == false)
                {
                    if (this._failfunc != null)
                        this._failfunc();

                    socket.EndConnect(i_result);
                }
                else
                {
                    socket.EndConnect(i_result);

                    Debug.LogWarning("server connected");

                    NrTSingleton<NrUpdateProcessor>.Instance.AddUpdate(new UpdateFunc(UpdateReceive));

                    if (this._compfunc != null)
                        this._compfunc();
                }
            }
            catch (SocketException se)
            {
                if (se.SocketErrorCode == SocketError.NotConnected)
                {
                    NDebug.LogError("게임서버({0})에 연결할 수 없습니다.", _curIpAddress.ToString());

                    if (this._failfunc != null)
                        this._failfunc();
                }
            }
        }

        public bool ReConnectServer()
        {
            return ConnectServer();
        }

        /// <summary>
        /// Stores the two delegates for ConnectCallBack and returns immediately; the outcome
        /// arrives only through those delegates.
        /// </summary>
        public void ReConnectServerAsync(_completeconnecting i_comp, _failconnecting i_fail)
        {
            _compfunc = i_comp;
            _failfunc = i_fail;

            ConnectServer(new AsyncCallback(ConnectCallBack));
        }

        protected virtual void OnDisconnected() { }
        protected virtual void OnSocketDisconnected() { }
        /// <summary>
        /// Subclass hook that decodes one packet body, where the first header.Size bytes of
        /// btBuffer are valid; UpdateBuffer ignores the returned value.
        /// </summary>
        protected virtual int ReceiveBuffer(byte[] btBuffer, PacketHeader header) { return -1; }

        /// <summary>
        /// Per-frame entry point: a zero-timeout Poll never blocks. Readable data leads to
        /// UpdateBuffer, while a socket that is readable but empty is treated as closed. While not
        /// connected, OnSocketDisconnected runs on every call.
        /// </summary>
        public void UpdateReceive()
        {
            if (isConnected)
            {
                m_bReadAble = _socket.Poll(0, SelectMode.SelectRead);
                if (m_bReadAble)
                {
                    if (IsDisconnected())   // 연결 실패시 강제 종료
                    {
                        OnDisconnected();
                        Quit();
                    }
                    else
                    {
                        UpdateBuffer();
                    }
                }
            }
            else
            {
                OnSocketDisconnected();
            }
        }

        /// <summary>
        /// Reads exactly size bytes into the start of _recvBuffer with one blocking Receive;
        /// callers check Available first so the data is already there. A short read or socket error
        /// closes the connection through Quit.
        /// </summary>
        private bool _ReadSocket(int size)
        {
            int result = 0;

            try
            {
                result = _socket.Receive(_recvBuffer, size, SocketFlags.None);
            }
            catch (SocketException se)
            {
                NDebug.LogWarning("GAMEerr: Socket - {0}", se.Message);
                Quit();
                return false;
            }

            if (result != size)
            {
                NDebug.LogWarning("GAMEerr: Socket - Receive size mismatch!");
                Quit();
                return false;
            }

            return true;
        }

        //전송처리중인 데이터를 처리한다.
        public void UpdateBuffer()
        {   
            // Two-stage framing: read a 12-byte header and check its size, then wait until the
            // whole body is available before reading it. If either part is incomplete the loop
            // breaks and _rcvState keeps the stage for the next frame. Example: 12 bytes arrive
            // and the header says 300, so the header is read and the stage becomes Body; a later
            // frame with 300 bytes available reads the body.
            if (false == isConnected)
            {
                NDebug.LogError("!isConnected");
                return;
            }

            // Quit inside this loop can set _socket to null, so it is rechecked on each pass.
            while (_socket != null && _socket.Available > 0)
            {
                //수신된 데이터 1차 처리(헤더)
                if (_rcvState == RcvState.Header)
                {
                    if (_socket.Available < _sizeHeader || !_ReadSocket(_sizeHeader))
                    {
                        break;
                    }

                    Deserialize<PacketHeader>(_recvBuffer, 0, _sizeHeader, _recvHeader);

                    // Size counts the body only; the accepted range is 0 to 262144 bytes, the
                    // receive buffer length, and anything else drops the connection.
                    if (_recvHeader.Size < 0 || _recvHeader.Size > _recvBuffer.Length)
                    {
                        NDebug.LogWarning("GAMEerr: Socket - Invalid packet size! {0}", _recvHeader.Size);
                        Quit();
                        break;
                    }

                    _rcvState = RcvState.Body;
                }

                //수신된 데이터 2차 처리(본체)
                if (_rcvState == RcvState.Body)
                {
                    if (_socket.Available < _recvHeader.Size || !_ReadSocket(_recvHeader.Size))
                    {
                        break;
                    }

                    //상속된 클래스에서 수신 처리--건수는 처리된 건수
                    ReceiveBuffer(_recvBuffer, _recvHeader);

                    // The stage returns to Header only after the body has gone to ReceiveBuffer,
                    // so the next pass starts on the following packet.
                    _rcvState = RcvState.Header;
                }
            }
        }

        /// <summary>
        /// While true, SendBytes drops packets without logging, just as it does while
        /// m_bBlockSendPacket is set.
        /// </summary>
        public bool SuspendSend { get; set; }

        //데이터 전송(서버로)
        public void SendBytes(PROTOCOL.GAME.ID.ePACKET_ID id, byte[] data, int position, int sizePacket)
        {
            if (m_bBlockSendPacket)
                return;

            if(this.SuspendSend)
                return;

            // Only this case logs; the two gates above discard packets silently.
            if (false == this.isConnected)
            {
                NDebug.LogWarning("Fail Send Packet. Socket is not ready!");
                return;
            }

            try
            {
                this._SendSocket((int)id, data, position, sizePacket);

                // Set only after _SendSocket returns without throwing.
                recentSentID = (int)id;
            }
            catch (Exception e)
            {
                NDebug.LogError("SendPacket Err! id = {0}", id);
                NDebug.LogWarning("PacketException: {0}", e.Message);
            }
        }

        //데이터 전송(우선은 비동기 방식)
        private void _SendSocket(int id, byte[] data, int position, int sizePacket)
        {
            // Builds header plus body in a pooled buffer. The header's Size is the body length
            // alone, while sizeTotalSend adds the 12 header bytes; for example, a 100-byte body
            // sends 112 bytes.
            if (m_bBlockSendPacket)
                return;

            // 송신용 버퍼 풀에서 임시버퍼를 빌려와 채운 후...
            // System::Socket::BeginSend() -> System::Socket::SendCallback()
            AsyncSendState ass = AsyncSendState.Acquire();
            ass.sock = this._socket;
            ass.sizeTotalSend = sizePacket + _sizeHeader;

            // Create the packet and send
            _sendHeader.Size = sizePacket;
            _sendHeader.PacketId = id;
            _sendHeader.IsFlatBuffer = (byte)1;
            _sendHeader.Param = 0;
            Serialize<PacketHeader>(_sendHeader, ass.buffer, 0, _sizeHeader);

            if (null != data && sizePacket > 0)
            {
                // The body is taken from data[position .. position+sizePacket) and placed at
                // offset 12; that range must lie inside data, and sizePacket + 12 must fit in
                // BUFFER_SIZE.
                System.Buffer.BlockCopy(data, position, ass.buffer, _sizeHeader, sizePacket);
            }
            // The send encryptor receives the whole pooled buffer once header and body are in
            // place, before BeginSend reads it.
            this._encryptor.Encode(ass.buffer);

            try
            {
                // The pooled state travels as the async state, and _SendCallback releases it after
                // EndSend.
                this._socket.BeginSend(ass.buffer, 0, ass.sizeTotalSend, SocketFlags.None, this._asyncCb, ass);
            }
            catch (Exception e)
            {
                NDebug.LogError("PacketException: PacketID:{0}, {1}", id, e.Message);
                // 비동기식 Send 중 오류가 발생할 시 해제
                AsyncSendState.Release(ass);
            }
        }

        public void SetBlockSendPacket(bool bBlockSendPacket)
        {
            this.m_bBlockSendPacket = bBlockSendPacket;
        }

        //비동기식 Send시에 Send Callback
        static private void _SendCallback(IAsyncResult ar)
        {
            // Runs as the BeginSend completion callback. A sent size other than sizeTotalSend is
            // only logged, never resent, and the finally block returns the state to the pool
            // whether EndSend succeeded or threw.
            AsyncSendState ass = null;

            try
            {
                // 전송한 데이터 크기 체크
                ass = ar.AsyncState as AsyncSendState;
                int size = ass.sock.EndSend(ar);
                if (size != ass.sizeTotalSend)
                {
                    NDebug.LogWarning("PacketException: Send size missmatch Sent:{0} != {1}", size, ass.sizeTotalSend );
                }
            }
            catch (Exception e) 
            {
                NDebug.LogError("PacketException: Send - {0}", e);
            }
            finally
            {
                if(ass == null)
                    NDebug.LogWarning("AsyncSendState is null!");
                else
                    AsyncSendState.Release(ass);
            }
        }
    }
}
