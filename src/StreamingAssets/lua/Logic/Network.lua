-- Network: the module that NetworkManager calls through Util.CallMethod("Network", ...). Plainest working
-- form: it writes to the log what it got.
Network = {}

function Network.Start()
    print('Network.Start')
end

--收到网络消息，key是消息号，data是ByteBuffer
function Network.OnSocket(key, data)
    print('Network.OnSocket(' .. tostring(key) .. ')')
end

function Network.Unload()
    print('Network.Unload')
end
