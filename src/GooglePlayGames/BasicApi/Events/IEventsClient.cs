namespace GooglePlayGames.BasicApi.Events
{
    using GooglePlayGames.BasicApi;
    using System.Collections.Generic;

    /// <summary>
    /// The <c>IEventsClient</c> interface represents the API for retrieving events that the player has
    /// generated in the games they play.
    /// </summary>
    /// <remarks>
    /// <para>Events are themselves, largely informational; Though incrementing an event will
    /// take place immediately whether the player is signed in or not. They are sent to the
    /// server on a periodic basis.</para>
    /// </remarks>
    public interface IEventsClient
    {
        /// <summary>
        /// Retrieves all events that the currently signed-in user has earned and the base for
        /// ones they have not.
        /// </summary>
        /// <param name="source">The place the event data is fetched from.</param>
        /// <param name="callback">Callback invoked with the fetched data.</param>
        void FetchAllEvents(BasicApi.DataSource source,
                                 System.Action<ResponseStatus, List<IEvent>> callback);

        /// <summary>
        /// Loads the Event metadata with the given <paramref name="eventId"/>
        /// </summary>
        /// <param name="source">The place the event data is fetched from.</param>
        /// <param name="eventId">The event identifier.</param>
        /// <param name="callback">Callback invoked with the fetched data.</param>
        void FetchEvent(BasicApi.DataSource source, string eventId,
                             System.Action<ResponseStatus, IEvent> callback);

        /// <summary>
        /// Increments an event for the currently signed in user.
        /// </summary>
        /// <param name="eventId">The event identifier to increment.</param>
        /// <param name="stepsToIncrement">The number of steps to increment the event by.</param>
        void IncrementEvent(string eventId, uint stepsToIncrement);
    }
}
