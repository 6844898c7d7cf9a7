namespace GooglePlayGames.BasicApi.Events
{
    /// <summary>
    /// Specifies the visibility of an event.
    /// </summary>
    /// <remarks>Events are one of two visiblities: <c>Visible</c>, or <c>Hidden</c>.</remarks>
    public enum EventVisibility
    {
        /// <summary>
        /// The event is hidden.
        /// </summary>
        Hidden = 1,

        /// <summary>
        /// The event is revealed.
        /// </summary>
        Revealed = 2
    }
}
