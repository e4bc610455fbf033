namespace DorleVanUI.Dialogs
{
    /// <summary>
    /// The <see cref="SimpleMessageBoxType" /> which represents the type of the message that is displayed in the message box
    /// </summary>
    public enum SimpleMessageBoxType
    {
        /// <summary>
        /// Use this for a success message box
        /// </summary>
        Success,

        /// <summary>
        /// use this for an informational message box
        /// </summary>
        Info,

        /// <summary>
        /// Use that for a question
        /// </summary>
        Question,

        /// <summary>
        /// Use this for a warning
        /// </summary>
        Warning,

        /// <summary>
        /// Use for an error
        /// </summary>
        Error
    }
}
