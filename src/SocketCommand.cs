/*
 * Passes a socket message body, an int key with a ByteBuffer, to the Lua Network.OnSocket
 * function.
 */
using System.Collections.Generic;
using LuaInterface;
using LuaFramework;

public class SocketCommand : ControllerCommand
{
    public SocketCommand() :
        base()
    {
    }

    public override void Execute(IMessage message)
    {
        object data = message.Body;
        if (data == null) return;

        // A non-null body of any other type throws InvalidCastException here.
        KeyValuePair<int, ByteBuffer> buffer = (KeyValuePair<int, ByteBuffer>)data;
        Util.CallMethod("Network", "OnSocket", buffer.Key, buffer.Value);
    }
}
