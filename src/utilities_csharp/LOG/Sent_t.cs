namespace utilities_csharp.LOG
{
    /// <summary>
    /// Which way a logged line went: plain log text, bytes sent to the module, or bytes received from it.
    /// </summary>
    public enum Sent_t
    {
        LOGTEXT,
        TRANSMITTED,
        RECEIVED
    }
}
