-- The Network functions the C# side calls by name, and the calls the server makes.
Network = {}

function Network.Start()
    print("Network.Start")
end

function Network.Unload()
    print("Network.Unload")
end

function Network.OnSocket(key, buffer)
    print("Network.OnSocket", key, tostring(buffer))
end

function Network.TimerUpdate()
end

function Network.PING(...)
    print("Network.PING", ...)
end
