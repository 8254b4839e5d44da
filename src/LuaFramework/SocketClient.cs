/*
 * SendConnect starts one background thread for each attempt. That thread connects, reports the
 * result, then reads length-prefixed messages until the stream ends or fails. SessionSend writes
 * from the caller's thread, using the same framing. client is shared between the threads: OnRemove
 * clears it before closing, so the reader thread, which compares it with its own connection, skips
 * the close event. LoginSt follows the connection through HandsHaked, Exception and Disconnect.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// TCP client. On the wire each message is its length (int32, little-endian), then its bytes.
    /// Events reach NetworkManager.AddEvent: 101 connected, 102 connecting or sending failed, 103
    /// closed by the other side, 104 a message received.
    /// </summary>
    public class SocketClient
    {
        private TcpClient client;
        private string address;
        private int port;

        public DisType LoginSt = DisType.Disconnect;

        /// <summary>
        /// "address:port"
        /// </summary>
        public string SvrInfo
        {
            set
            {
                // The last colon splits the value, so "::1:9000" gives address "::1" and port
                // 9000. A value with no colon makes Substring throw.
                int colon = value.LastIndexOf(':');
                address = value.Substring(0, colon);
                port = int.Parse(value.Substring(colon + 1));
            }
        }

        public bool isDisconnect
        {
            // Also true between SendConnect and the moment the connection completes, since
            // Connected stays false until then.
            get { return client == null || !client.Connected; }
        }

        public void OnRegister()
        {
            LoginSt = DisType.Disconnect;
        }

        public void SendConnect()
        {
            TcpClient tcp = new TcpClient();
            // Address and port are copied, so a later SvrInfo change leaves this attempt alone.
            // client is set before the thread starts, so Receive can tell whether it is still
            // current.
            string host = address;
            int hostPort = port;
            client = tcp;
            new Thread(() => Receive(tcp, host, hostPort)) { IsBackground = true }.Start();
        }

        public void SessionSend(byte[] bytes)
        {
            try
            {
                byte[] message = new byte[bytes.Length + 4];
                // Writes the length into the first four bytes in the machine's byte order; the
                // payload follows. For example, 3 payload bytes become 03 00 00 00 on a
                // little-endian machine, then the 3 bytes.
                BitConverter.TryWriteBytes(message, bytes.Length);
                bytes.CopyTo(message, 4);
                // With no current client this throws, and it is reported as event 102 like any
                // other failed write.
                client.GetStream().Write(message, 0, message.Length);
            }
            catch (Exception ex)
            {
                Debug.LogWarning("send failed: " + ex.Message);
                LoginSt = DisType.Exception;
                NetworkManager.AddEvent(102, new ByteBuffer(new byte[0]));
            }
        }

        public void OnRemove()
        {
            TcpClient tcp = client;
            client = null;
            LoginSt = DisType.Disconnect;
            // client is cleared before closing, so the receive thread's check after its loop sees
            // another value and stays silent.
            if (tcp != null) tcp.Close();
        }

        private void Receive(TcpClient tcp, string host, int hostPort)
        {
            try
            {
                // Blocks only this background thread, not the caller of SendConnect.
                tcp.Connect(host, hostPort);
            }
            catch (Exception ex)
            {
                Debug.LogWarning("connect failed: " + ex.Message);
                LoginSt = DisType.Exception;
                NetworkManager.AddEvent(102, new ByteBuffer(new byte[0]));
                return;
            }
            LoginSt = DisType.HandsHaked;
            NetworkManager.AddEvent(101, new ByteBuffer(new byte[0]));
            try
            {
                BinaryReader reader = new BinaryReader(tcp.GetStream());
                while (true)
                {
                    // At end of stream, or for a negative length in ReadBytes, this throws, and
                    // the empty catch leaves the loop.
                    int length = reader.ReadInt32();
                    byte[] message = reader.ReadBytes(length);
                    // ReadBytes returns fewer bytes only when the stream has ended, so a short
                    // message is treated as a closed connection.
                    if (message.Length < length) break;
                    // Called from this receive thread, not the thread that called SendConnect.
                    NetworkManager.AddEvent(104, new ByteBuffer(message));
                }
            }
            catch (Exception)
            {
            }
            // A connection this client closed itself is not reported.
            if (client != tcp) return;
            LoginSt = DisType.Disconnect;
            // Sent at most once for each connection that ended without OnRemove, and only after
            // its 101.
            NetworkManager.AddEvent(103, new ByteBuffer(new byte[0]));
        }
    }
}
