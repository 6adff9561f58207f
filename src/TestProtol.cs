/// <summary>
/// Holds one static byte array tagged for tolua byte-buffer handling, alongside platform and log
/// severity enums.
/// </summary>
public static class TestProtol
{
    [LuaInterface.LuaByteBufferAttribute]
    public static byte[] data;
}

public enum BuildPlatform
{
    WebPlayer,
    Standalones,
    IOS,
    Android,
    WP8,
}

public enum LogSeverity
{
    Log,
    LogDebug,
    LogInfo,
    LogWarning,
    LogAssert,
    LogError,
    LogException,
}
