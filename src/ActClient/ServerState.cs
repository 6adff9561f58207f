/*
 * Defines server states; the only state is normal.
 */
namespace ActClient
{
    /// <summary>
    /// server state definition
    /// </summary>
    public enum ServerState
    {
        normal          //< normal state
    }
}
