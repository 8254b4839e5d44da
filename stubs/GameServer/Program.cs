// Stand-in for the game server, written for this project because the real server can't be had
// here. It listens on 127.0.0.1 at the port given on its command line. Each client gets GOODLUCK,
// then PING, and every call it sends comes back to it, so that the client's Lua function of that
// name runs with those arguments. The client's PING answers are heartbeats and are not sent back.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LuaFramework;

int port = int.Parse(args[0]);
TcpListener listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("game server stand-in listening on 127.0.0.1:" + port);
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    new Thread(() => Serve(client)) { IsBackground = true }.Start();
}

static void Serve(TcpClient client)
{
    using (client)
    {
        try
        {
            BinaryReader reader = new BinaryReader(client.GetStream());
            BinaryWriter writer = new BinaryWriter(client.GetStream());
            Send(writer, Cmd.CreateCmd(true, "GOODLUCK"));
            Send(writer, Cmd.CreateCmd(true, "PING"));
            while (true)
            {
                byte[] message = reader.ReadBytes(reader.ReadInt32());
                string name = (string)Cmd.CreateFun(message)[0];
                Console.WriteLine("call " + name);
                if (name != "PING") Send(writer, message);
            }
        }
        catch (IOException)
        {
        }
    }
    Console.WriteLine("client left");
}

static void Send(BinaryWriter writer, byte[] message)
{
    writer.Write(message.Length);
    writer.Write(message);
    writer.Flush();
}
