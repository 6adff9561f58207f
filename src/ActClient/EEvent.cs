namespace ActClient
{
    /// <summary>
    /// my game event, an event is a series of types of event, all the event combine together is all the 
    /// events in game.
    /// </summary>
    public enum EEvent
    {
 
        /// <summary>
        /// number of game event, it's not a event actually, just tell you the index of last event.
        /// also, you can iterate all the event with it.
        /// </summary>
        Num,
    }
}
