/*
 * Keeps one TCP connection to a game server, frames outgoing messages and routes incoming packets
 * to Lua or C# handlers. Connect opens the socket with a 5-second wait, and Update must then run
 * each frame, because it both reads the socket and drains queued packets, at most PACK_MAX per
 * call. Incoming packets start with an 8-byte header of message id and error code. Outgoing ones
 * get a 16-byte header of body length, sequence number, message id and zero. Failures go through
 * Close, which drops the socket and raises the close event or a quitting alert.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using XLua;
using Proto;
using System.Net;

[LuaCallCSharp]
public class SocketConnection
{
    /// <summary>
    /// Caps packets handled per Update: with 45 queued, 30 run this frame and 15 the next.
    /// </summary>
    public const int PACK_MAX = 30;
    public string name;
    public string server;
    public int port;

    /// <summary>
    /// Nonzero error codes listed here still reach handlers after the error tip, and other codes
    /// stop at the tip.
    /// </summary>
    private Dictionary<int, bool> errorDispathDict = new Dictionary<int, bool>();
    /// <summary>
    /// Connect passes this to Close on a failed connect, and when it is true Close shows an alert
    /// whose callback quits the game.
    /// </summary>
    public bool forceNotification = true;
    private System.Net.Sockets.Socket _socket;
    private ByteArrayBuffer buffer;
    private List<byte[]> currentpackList;
    private List<byte[]> netpackList = new List<byte[]>();
    private byte[] netbytes;

    /// <summary>
    /// Sequence number for outgoing packets. It is reset to 0 on connect and pre-incremented, so
    /// the first packet sends 1.
    /// </summary>
    private int _serial = 0;
    private bool _connected = false;
    private static ProtoFactory protoFactory = ProtoFactory.Instance();

    public int msgCountLuaPerSecond = 0;
    public int msgCountCSharpPerSecond = 0;
    private float _msgCountRecordTime = 0;

    private int _updateI;
    private string _updateMsgId;
    private int _length;
    private ProtoMessage _protoMsg;
    private int _msgid;
    private byte[] _buffer;
    private byte[] _bytes;
    private int _errorcode;
    private Message message;
    private ConfigErrorStruct _errorCfg;

    public SocketConnection(string server, int port, string name)
    {
        this.name = name;
        buffer = new ByteArrayBuffer();
        SetServerInfo(server, port);
    }


    private void SetServerInfo(string server, int port)
    {
        if (server != null) this.server = server;
        if (port > 0) this.port = port;
        
    }

    //连接服务器
    public bool isIPv4 = true;
    public bool isIP=true;
    public bool Connect(string server, int port)
    {

        // A socket is built only when none exists, and Close nulls it, so a Connect after Close
        // builds a new one with its family taken from the phone's IPv4 flag.
        if (_socket == null)
        {
            Log.Debug("连接初始化---isIpv4:" + Global.phoneInfo.isIpv4);
            if (Global.phoneInfo.isIpv4)
            {
                _socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
            }
            else
            {
                _socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetworkV6, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
            }

        }
        if (_socket.Connected)
        {
            Log.Debug("已连接");
            return false;
        }
        try
        {
            Log.Debug("设置连接参数");
            // Only IPv4 sockets get ReuseAddress, and any error setting it is ignored.
            if (Global.phoneInfo.isIpv4)
            {
                _socket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.ReuseAddress, 1);
            }
        }
        catch (Exception)
        {
        }

        System.Net.IPAddress ipAddress = null;
        Log.Debug("connect server=" + server + "port=" + port);
        string[] ips = server.Split(new char[] { '.' });
        isIP = StringUtil.isIp(ips);
        // A dotted IP literal is used directly, mapped into the NAT64 range on IPv6 networks,
        // while a host name goes through DNS and the first address returned is taken.
        if (isIP)
        {
            ipAddress = System.Net.IPAddress.Parse(Global.phoneInfo.isIpv4 ? server : FromIPv4ToIPv6(server));
        }
        else
        {
            try
            {
                System.Net.IPAddress[] addresses = System.Net.Dns.GetHostAddresses(server);
                ipAddress = addresses[0];
            }
            catch (Exception)
            {
                UnityEngine.Debug.LogError("无法解析IP----" + server);
                return false;
            }
        }


        Log.Debug("ipAddress" + ipAddress);
        SetServerInfo(ipAddress.ToString(), port);

        System.Net.IPEndPoint serverAddress = new System.Net.IPEndPoint(ipAddress, port);  //创建服务器端的节点对象

        //异步连接
        IAsyncResult asyncConnect;
        try
        {
            asyncConnect = _socket.BeginConnect(serverAddress, null, _socket);//异步连接
        }
        catch(Exception e)
        {
            Close(LanguageUtil.Get("netError1"), e);
            return false;
        }
        bool waitResult = false;
        try {
            // Blocks for up to 5000 ms, and the socket's own state is then checked before the wait
            // result.
            waitResult = asyncConnect.AsyncWaitHandle.WaitOne(5000, true);
        }
        catch (System.Net.Sockets.SocketException e)
        {
            asyncConnect.AsyncWaitHandle.Close();
            Close(LanguageUtil.Get("netError2"), e, forceNotification);
            return false;
        }
        // Any socket still not connected after the wait, a timeout included, closes with
        // netError2.
        if (_socket == null || !_socket.Connected)
        {
            asyncConnect.AsyncWaitHandle.Close();
            Close(LanguageUtil.Get("netError2"), null, forceNotification);
            return false;
        }

        if(waitResult == false)
        {
            asyncConnect.AsyncWaitHandle.Close();
            Close(LanguageUtil.Get("netError2"), null, forceNotification);
        }
        else
        {
            OnConnected(null);
        }
        // Every path returns false, so success shows instead as OnConnected dispatching the
        // connection name.
        return false;
    }

    /// <summary>
    /// 连接上服务器
    /// </summary>
    void OnConnected(IAsyncResult asyncConnect)
    {
        bool connected = false;
        // A null result means Connect already saw the socket connected, and otherwise the state
        // given to BeginConnect is the socket to check.
        if (asyncConnect == null) //同步连接时触发回调
        {
            connected = true;
        }
        else//异步连接时触发回调
        {
            System.Net.Sockets.Socket s = (System.Net.Sockets.Socket)asyncConnect.AsyncState;
            connected = s != null && s.Connected;
        }

        Log.Debug(name + " Socket连接：" + connected + "前连接状态：" + _connected);
        if (connected)
        {
            // Only the change from disconnected to connected resets the sequence and notifies
            // handlers, so repeated calls send one notice.
            if (!_connected)
            {
                _connected = true;
                _serial = 0;
                // Handlers registered under this connection's name get a null Message as the
                // connect signal.
                ProtocolUtil.DispatchMessage(name, null);  //socket连接成功
            }
        }
        else
        {
            _connected = false;
            _socket = null;
        }
    }


    public void Update()
    {
        // Reading first lets packets that arrive this frame be handled in the same call.
        ReceiveSorket();
        // Once more than 1 second has built up, the next packet sets its route's counter to 0
        // right after incrementing it, and this timer goes back to 0.
        _msgCountRecordTime += UnityEngine.Time.deltaTime;

        for (_updateI = 0; _updateI < PACK_MAX; _updateI++)    //一次最多处理PACK_MAX条
        {
            if (netpackList.Count == 0)
                break;

            netbytes = netpackList[0];
            netpackList.RemoveAt(0);
            if (netbytes == null || netbytes.Length <= 0)
                return;
            // The first 4 bytes hold the message id, padded to six digits to match the string
            // keys, so 1001 becomes "001001". An id set to true in luaMessageDict goes to Lua, and
            // any other id goes to C#.
            _updateMsgId = BitConverter.ToInt32(netbytes, 0).ToString("D6");
            //按模块类型区分lua协议和c#协议
            if (ProtocolUtil.luaMessageDict.ContainsKey(_updateMsgId) && ProtocolUtil.luaMessageDict[_updateMsgId])
            {
                msgCountLuaPerSecond++;
                if (_msgCountRecordTime > 1)
                {
                    msgCountLuaPerSecond = 0;
                }
                LuaDecodeSocket(_updateMsgId, netbytes);
            }
            else
            {
                msgCountCSharpPerSecond++;
                if (_msgCountRecordTime > 1)
                {
                    msgCountCSharpPerSecond = 0;
                }
                CSharpDecodeSocket(_updateMsgId, netbytes);
            }
            if (_msgCountRecordTime > 1)
            {
                _msgCountRecordTime = 0;
            }
        }
    }
    
    //接受网络包
    void ReceiveSorket()
    {
        // These calls to Close force no alert, and Close raises the close event only while the
        // connection is marked live, so later frames stay quiet after the first.
        if(_socket == null)
        {
            Close(LanguageUtil.Get("netError3"), null, false);
            return;
        }
        if(!_socket.Connected)
        {
            Close(LanguageUtil.Get("netError3"),null, false);
            return;
        }
        try
        {
            // Returning when nothing is available keeps Receive from blocking the frame.
            if (_socket.Connected == false || _socket.Available <= 0)//若连接断开或不可读取数据，则返回
                return;

            _buffer = new byte[4096];
            // At most 4096 bytes are read per frame, and the rest waits in the socket for later
            // frames.
            _length = _socket.Receive(_buffer, 4096, System.Net.Sockets.SocketFlags.None);
            // A zero-byte read means the peer closed, and closing the socket makes the next frame
            // report the loss through Close.
            if (_length <= 0)
            {
                _socket.Close();
                return;
            }

            // The read is trimmed to its real length before the reassembly buffer takes it, then
            // the packets Split returns join the queue, and a null result adds nothing.
            _bytes = new byte[_length];
            Array.Copy(_buffer, 0, _bytes, 0, _length);
            buffer.PushByteArray(_bytes);

            currentpackList = buffer.Split();
            if (currentpackList == null)
            {
                return;
            }
            netpackList.AddRange(currentpackList);//把解出来的包放进去

        }
        catch (Exception e)
        {
            Close(LanguageUtil.Get("netError4"), e, false);
        }
    }

    public void RegisterErrorCode(int error)
    {
        if (!errorDispathDict.ContainsKey(error))
        {
            errorDispathDict.Add(error, true);
        }
    }

    /// <summary>
    /// 发送数据
    /// 1.6.8
    /// </summary>
    public void Send(object msg)
    {
        // A string message is an empty packet whose text is the id. Any other message is a proto
        // object whose id is its ToString text after the first 15 characters, parsed as an int.
        _msgid = -1;
        if (msg is string)
        {
            _protoMsg = null;
            _msgid = int.Parse(msg as string);
        }
        else
        {
            _protoMsg = msg as Proto.ProtoMessage;
            _msgid = int.Parse(msg.ToString().Substring(15, msg.ToString().Length - 15));
        }
        // EncodeSocket returns a shared field, so it is sent at once, before another call reuses
        // it.
        _bytes = EncodeSocket(_protoMsg, ++_serial, _msgid);
        SendToServer(_bytes);
    }
    public void SendBytes(IntPtr ptr, Int32 length, string msgType)
    {
        // Copies length bytes from native memory, then frames them like a proto body with msgType
        // as the id.
        _buffer = new byte[length];
        Marshal.Copy(ptr, _buffer, 0, length);
        _msgid = int.Parse(msgType);
        _bytes = EncodeSocket(_buffer, ++_serial, _msgid);
        SendToServer(_bytes);
    }

    

    /// <summary>
    /// 向服务器发送
    /// </summary>
    void SendToServer(byte[] bytes)
    {
        if (_socket == null || !_socket.Connected)
        {
            Close(LanguageUtil.Get("netError3"), null, false);
            return;
        }
        try
        {
            _socket.Send(bytes, 0, bytes.Length, System.Net.Sockets.SocketFlags.None);
        }
        catch (Exception e)
        {
            Close(LanguageUtil.Get("netError3"), e, false);
        }
    }

    LuaParser lua_Parser;
    [CSharpCallLua]
    public delegate void LuaParser(string msgId,int error,byte[] body,int length);

    void LuaDecodeSocket(string msgId,byte[] bytes){
        // Net.ParseNetpack is looked up in Lua on first use and cached until Destory clears it.
        if(lua_Parser == null)
            lua_Parser = Global.luaEnv.Global.GetInPath<LuaParser>("Net.ParseNetpack");
        // Bytes 4 to 7 hold the error code, and only the body after the 8-byte header is handed to
        // Lua.
        _errorcode = BitConverter.ToInt32(bytes, 4);
        _bytes = new byte[bytes.Length-8];
        Array.Copy(bytes, 8, _bytes, 0, bytes.Length-8); 
        // A zero code goes straight to Lua, and a nonzero one shows its tip and reaches Lua only
        // if RegisterErrorCode added it.
        if (_errorcode == 0)
        {
            lua_Parser(msgId,_errorcode,_bytes,_bytes.Length);
        }
        else
        {
            ShowError(_errorcode);
            if (errorDispathDict.ContainsKey(_errorcode)){
                lua_Parser(msgId, _errorcode, _bytes, _bytes.Length);
            }
        }
    }

    void CSharpDecodeSocket(string msgId, byte[] bytes)
    {
        // The whole packet, header included, becomes the Message, and ProtocolUtil.Deserialize
        // later skips its first 8 bytes.
        message = new Message(bytes);
        if (message.code == 0)
        {
            ProtocolUtil.DispatchMessage(msgId, message);//把解析得到C#结构体Message以字符串导向相应的C#处理方法
        }
        else
        {
            ShowError(message.code);
            if (errorDispathDict.ContainsKey(message.code)) {
                ProtocolUtil.DispatchMessage(msgId, message);//把解析得到C#结构体Message以字符串导向相应的C#处理方法
            }
        }
    }


    //显示错误码对应提示--
    void ShowError(int error)
    {
        // Zero and negative codes show nothing, and a positive one shows a toast only when its
        // error config exists and has show_tip set to 1.
        if(error > 0)
        {
            _errorCfg = ConfigUtil.Get<ConfigErrorStruct>(error.ToString());
            if(_errorCfg != null && _errorCfg.show_tip == 1){
                GameCommand.ShowToast(_errorCfg.content);
            }
        }
    }


    /// <summary>
    /// 数据编码 1.8－－1
    /// </summary>
    /// <param name="msg">消息体，若是协议（消息头+消息体），则为proto协议,若是字符串则为空协议</param>
    /// <param name="seq">序列号</param>
    /// <returns></returns>
    private byte[] EncodeSocket(object msg, int seq, int msgId = -1)
    {
        if (msg == null)
        {
            // A null body yields a bare header with length 0, so id 1001 at sequence 3 gives the
            // int fields 0, 3, 1001, 0, in BitConverter's machine byte order.
            _buffer = new byte[16];
            Array.Copy(BitConverter.GetBytes(0), 0, _buffer, 0, 4);
            Array.Copy(BitConverter.GetBytes(seq), 0, _buffer, 4, 4);
            Array.Copy(BitConverter.GetBytes(msgId), 0, _buffer, 8, 4);
            Array.Copy(BitConverter.GetBytes(0), 0, _buffer, 12, 4);
            return _buffer;
        }
        try
        {   
        
            if (msg is ProtoMessage)
            {   
                _buffer = Serialize(msg as ProtoMessage);
                while (_buffer == null)
                {                   
                    _buffer = Serialize(msg as ProtoMessage);
                }

                
            }
            else
            {
                _buffer = msg as byte[];
            }

            
            // A 20-byte body makes a 36-byte packet whose first field is 20.
            _bytes = new byte[16 + _buffer.Length];
            Array.Copy(BitConverter.GetBytes(_buffer.Length), 0, _bytes, 0, 4);
            Array.Copy(BitConverter.GetBytes(seq), 0, _bytes, 4, 4);
            Array.Copy(BitConverter.GetBytes(msgId), 0, _bytes, 8, 4);
            Array.Copy(BitConverter.GetBytes(0), 0, _bytes, 12, 4);
            Array.Copy(_buffer, 0, _bytes, 16, _buffer.Length);    
            return _bytes;
        }
        catch(Exception e)
        {
            // Any encoding failure closes the connection without an alert and returns null.
            Close(LanguageUtil.Get("netError4"), e,false);
        }
        return null;
    }

    private static byte[] Serialize(ProtoMessage data)
    {
        using (MemoryStream m = new MemoryStream())
        {
            protoFactory.Serialize(m, data);
            return m.ToArray();
        }
    }

    /// <summary>
    /// 连接状态
    /// </summary>
    public bool Connected
    {
        // Reads the live socket, so it can differ from the _connected flag that Close and
        // OnConnected keep.
        get { return _socket != null && _socket.Connected; }
    }

    /// <summary>
    /// 关闭连接
    /// </summary>
    public void Close(string error = null, System.Exception e = null, bool forceNotification = false)
    {
        // Clearing the reassembly buffer drops any partial packet, so a new connection starts on a
        // packet boundary.
        buffer.Clear();
        if (_socket != null && _socket.Connected)
        {

            try
            {
                _socket.Shutdown(System.Net.Sockets.SocketShutdown.Both);
            }
            catch (Exception)
            {
            }
            if (_socket.Connected)
                _socket.Close();
        }
        _socket = null;
        // With forceNotification the player gets an alert that quits the game, and the method
        // returns here.
        if (forceNotification)//服务器内部错误
        {
            GameCommand.Alert(error, null, GameCommand.QuitGame);
            return;
        }
        // NET_CLOSE is raised only for a non-empty error while the connection was marked live, and
        // the exception text goes into the log line, not the event.
        if (!string.IsNullOrEmpty(error) && _connected == true)//1.8.5 连接上才发弹出连接错误弹窗的消息
        {
            EventManager.Instance.DispatchEvent(GlobalEvent.Get("NET_CLOSE"), error);
            if (e != null)
                error += "\n" + e.Message;
            UnityEngine.Debug.LogError("socket:" + error);
        }
        _connected = false;
    }

    #region---------------IP--converting---------------

    /// <summary>
    /// 十进制转换十六进制
    /// </summary>
    /// <param name="strTen"></param>
    private string FromDecimalToHexa(string strTen)
    {
        // Yields at least two lowercase hex digits, so 5 gives "05" and 168 gives "a8".
        int intRes = Convert.ToInt32(strTen);
        string resultHexa = Convert.ToString(intRes, 16);
        if (resultHexa.Length <= 1)
        {
            resultHexa = "0" + resultHexa;
        }
        return resultHexa;
    }

    /// <summary>
    /// Ipv4转换ipv6
    /// </summary>
    private string FromIPv4ToIPv6(string ipv4)
    {
        // Text that already holds a colon is taken as IPv6 and returned unchanged.
        if (ipv4.Contains(":"))
        {
            return ipv4;
        }
        string ipv6;
        string[] myIP = ipv4.Split(new char[] { '.' });
        if(!StringUtil.isIp(myIP))
        {
            isIP = false;
            return ipv4;
        }
        UnityEngine.Debug.Log("========="+ipv4);
        ipv6 = string.Format("64:ff9b::{0}{1}:{2}{3}", FromDecimalToHexa(myIP[0]), FromDecimalToHexa(myIP[1]), FromDecimalToHexa(myIP[2]), FromDecimalToHexa(myIP[3]));
        return ipv6;
    }
    #endregion


    public void Destory()
    {
        lua_Parser = null;
    }
    
}
