/*
 * Carries one outgoing request as a plain mutable holder: the remote address and port, the local
 * port to listen on, the frame bytes to send, and the key of the device queue the frame came from.
 * The send loop builds a new one for each queued frame and fills it from the system settings.
 */
namespace DevOpt
{
    public class Cmd
    {
        /// <summary>
        /// 对方端口
        /// </summary>
        private int _port;
        public int Port
        {
            get
            {
                return _port;
            }
            set
            {
                _port = value;
            }
        }
        /// <summary>
        /// 本机监听端口
        /// </summary>
        private int _recPort;
        public int RecPort
        {
            get
            {
                return _recPort;
            }
            set
            {
                _recPort = value;
            }
        }
        /// <summary>
        /// 对方Ip
        /// </summary>
        private string _ip;
        public string Ip
        {
            get
            {
                return _ip;
            }
            set
            {
                _ip = value;
            }
        }
        /// <summary>
        /// 发送数据
        /// </summary>
        private byte[] _data;
        /// <summary>
        /// The setter stores the caller's array as it is, and the send loop passes this same array
        /// straight to the socket.
        /// </summary>
        public byte[] Data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }
        /// <summary>
        /// 是否是TCP请求
        /// </summary>
        private int _isTcp;

        public int IsTcp
        {
            get { return _isTcp; }
            set { _isTcp = value; }
        }

        private string _sendGuid;

        /// <summary>
        /// Set to the device key whose queue supplied the frame.
        /// </summary>
        public string SendGuid
        {
            get { return _sendGuid; }
            set { _sendGuid = value; }
        }

       
    }
}
