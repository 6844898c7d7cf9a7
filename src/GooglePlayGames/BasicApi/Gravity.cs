namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Gravity represents the gravity of the achievement popups.  The gravity
    /// is an integer that represents one or more locations on the device
    /// screen.  Note that on an Android device, this is represented by the
    /// <a href=
    /// "http://developer.android.com/reference/android/view/Gravity.html">
    /// Gravity in the Android SDK.</a>and is only used by Android devices.
    /// </summary>
    public enum Gravity
    {
        /// <summary>
        /// Values mirror Android's Gravity constants and combine by bitwise OR, so TOP |
        /// CENTER_HORIZONTAL gives 49.
        /// </summary>
        TOP = 48,
        BOTTOM = 80,
        LEFT = 3,
        RIGHT = 5,
        CENTER_HORIZONTAL = 1
    }
}
