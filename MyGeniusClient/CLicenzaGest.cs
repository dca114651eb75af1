namespace MyGeniusClient
{
    /// <summary>
    /// State of the terms dialog kept outside the form.
    /// </summary>
    internal static class CLicenzaGest
    {
        /// <summary>
        /// Whether the accept-once button may start enabled, before the end of the text is
        /// reached. No earlier answer is kept anywhere (the dialog's answer is read once by
        /// GestioneDsUpdate and a permanent acceptance is not stored), so it never is: both
        /// accept buttons wait for the reader.
        /// </summary>
        public static bool IsAccettoActive()
        {
            return false;
        }
    }
}
