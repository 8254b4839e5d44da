/*
 * Exercises Cmd encoding and NetworkManager against a loopback TcpListener that plays the server.
 * Messages on the wire are a 4-byte length from BitConverter, in host byte order, followed by the
 * Cmd bytes. Test.hook swaps Network's Lua callbacks for recorders, so OnSocket codes and server
 * calls appear in the log. The codes are 101 on connect, 102 when nothing listens, and 103 when
 * the server closes. Until pumps frames with short sleeps so that events from the socket reach the
 * log.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LuaFramework;
using Xunit;

public class NetworkTests
{
    const string Hook = @"
function Test.hook()
    for _, name in ipairs({ 'OnSocket', 'Hello', 'PING', 'Unload', 'TimerUpdate' }) do
        Network[name] = Test.record(name)
    end
end";

    static NetworkManager Start()
    {
        Scene.Start(Hook);
        Scene.Call("hook");
        return AppFacade.Instance.GetManager<NetworkManager>("NetworkManager");
    }

    /// <summary>
    /// Port 0 gives a free port, and info is formatted as host:port for SvrInfo.
    /// </summary>
    static TcpListener Listen(out string info)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        info = "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
        return listener;
    }

    /// <summary>
    /// Makes up to 400 rounds of a 5 ms sleep and one frame. The logs are accumulated because Log
    /// clears them. It returns even if the expected text never appears, letting the assertion show
    /// what came instead.
    /// </summary>
    static string Until(string expected)
    {
        string log = "";
        for (int i = 0; i < 400 && !log.Contains(expected); i++)
        {
            Thread.Sleep(5);
            Scene.Frames(1);
            log = (log + " " + Scene.Log()).Trim();
        }
        return log;
    }

    static void Send(TcpClient server, byte[] message)
    {
        server.GetStream().Write(BitConverter.GetBytes(message.Length));
        server.GetStream().Write(message);
    }

    /// <summary>
    /// Reads the length prefix and then that many bytes; a server with ReceiveTimeout set throws
    /// instead of hanging.
    /// </summary>
    static byte[] Read(TcpClient server)
    {
        BinaryReader reader = new BinaryReader(server.GetStream());
        return reader.ReadBytes(reader.ReadInt32());
    }

    [Fact]
    public void CmdEncodesEachArgumentTypeAndWholeDoublesAsIntsOnlyWithToInit()
    {
        byte[] bytes = { 1, 2 };
        // With the first argument true, the whole double 3.0 comes back as int 3 and 2.5 stays a
        // double. With false, as at the second CreateCmd, 3.0 stays a double. fun[0] is the name
        // and fun[2] the argument count (6). fun[1] is what CreateArgs and OnArgs take alongside
        // the data length.
        byte[] data = Cmd.CreateCmd(true, "Call", 7, 3.0, 2.5, "s", true, bytes);
        var fun = Cmd.CreateFun(data);
        Assert.Equal("Call", fun[0]);
        Assert.Equal(6, fun[2]);
        object[] expected = { 7, 3, 2.5, "s", true, bytes };
        Assert.Equal(expected, Cmd.CreateArgs(data, (int)fun[1], 6, data.Length));
        Assert.Equal(expected, Cmd.OnArgs(data, (int)fun[1], data.Length).ToArray());

        data = Cmd.CreateCmd(false, "Call", 3.0, 4);
        Assert.Equal(new object[] { 3.0, 4 }, Cmd.OnArgs(data, (int)Cmd.CreateFun(data)[1], data.Length).ToArray());
    }

    [Fact]
    public void HandshakeServerCallsAndSendsReachLuaAndTheServer()
    {
        NetworkManager net = Start();
        using TcpListener listener = Listen(out string info);
        net.SvrInfo = info;
        net.SendConnect();
        TcpClient server = listener.AcceptTcpClient();
        server.ReceiveTimeout = 5000;
        Assert.Equal("OnSocket(101, LuaFramework.ByteBuffer)", Until("OnSocket"));

        // Server calls count only after GOODLUCK. PING is logged to Lua and a PING command is also
        // written back to the server.
        Send(server, Cmd.CreateCmd(true, "GOODLUCK"));
        Send(server, Cmd.CreateCmd(true, "PING"));
        Assert.Equal("PING()", Until("PING"));
        Assert.Equal("PING", Cmd.CreateFun(Read(server))[0]);

        Send(server, Cmd.CreateCmd(true, "Hello", 1.0, "x"));
        Assert.Equal("Hello(1, x)", Until("Hello"));

        net.TosServer(Cmd.CreateCmd(true, "Bet", 5));
        byte[] sent = Read(server);
        Assert.Equal("Bet", Cmd.CreateFun(sent)[0]);
        Assert.Equal(new object[] { 5 }, Cmd.OnArgs(sent, (int)Cmd.CreateFun(sent)[1], sent.Length).ToArray());

        net.Unload();
        // ReadByte returning -1 means the client closed its side. The Unload callback is logged
        // only after a short wait and a frame.
        Assert.Equal(-1, server.GetStream().ReadByte());
        Thread.Sleep(50);
        Scene.Frames(1);
        Assert.Equal("Unload()", Scene.Log());
    }

    [Fact]
    public void ServerCallsBeforeGoodluckAreIgnored()
    {
        NetworkManager net = Start();
        using TcpListener listener = Listen(out string info);
        net.SvrInfo = info;
        net.SendConnect();
        TcpClient server = listener.AcceptTcpClient();
        // Hello(1) arrives before GOODLUCK and must not be logged; only Hello(2) follows the
        // connect code.
        Send(server, Cmd.CreateCmd(true, "Hello", 1));
        Send(server, Cmd.CreateCmd(true, "GOODLUCK"));
        Send(server, Cmd.CreateCmd(true, "Hello", 2));
        Assert.Equal("OnSocket(101, LuaFramework.ByteBuffer) Hello(2)", Until("Hello"));
    }

    [Fact]
    public void ConnectingWhereNothingListensGives102()
    {
        NetworkManager net = Start();
        // Stopping the listener right away leaves the port closed, so the connect fails with 102.
        Listen(out string info).Stop();
        net.SvrInfo = info;
        net.SendConnect();
        Assert.Equal("OnSocket(102, LuaFramework.ByteBuffer)", Until("OnSocket"));
    }

    [Fact]
    public void RefConnectClosesThenConnectsToTheNewAddressAndRunsTimerUpdate()
    {
        NetworkManager net = Start();
        using TcpListener first = Listen(out string firstInfo);
        using TcpListener second = Listen(out string secondInfo);
        net.SvrInfo = firstInfo;
        net.SendConnect();
        TcpClient old = first.AcceptTcpClient();
        old.ReceiveTimeout = 5000;
        Until("OnSocket");

        // onRefConnect closes the old socket first, which ReadByte sees as -1, then connects to
        // the new address on a later frame. The deliberate close must not produce 103.
        net.onRefConnect(secondInfo);
        Assert.Equal(-1, old.GetStream().ReadByte());
        Scene.Frames(1);
        TcpClient server = second.AcceptTcpClient();
        string log = Until("OnSocket");
        Assert.Contains("OnSocket(101, LuaFramework.ByteBuffer)", log);
        Assert.DoesNotContain("103", log);
        // Once reconnected, each frame calls TimerUpdate once: two frames give two calls.
        Scene.Frames(2);
        Assert.Equal("TimerUpdate() TimerUpdate()", Scene.Log());

        // Closing from the server side is what yields 103.
        server.Close();
        Assert.Contains("OnSocket(103, LuaFramework.ByteBuffer)", Until("103"));
    }
}
