/*
 * Declares callback delegates for events and loaded assets, plus an interface through which C#
 * event listeners report validity.
 */
namespace ActClient
{
    // scripting layer callback
    public delegate void EventCallback(Event args);

    public delegate void AssetLoadCompleteDelegate(object obj);

    //  there is a event interface for cs script especially. it must be implemented to cs event listener.

    public interface IEventListener
    {
        bool isValidEventListener { get; }
    }
}
