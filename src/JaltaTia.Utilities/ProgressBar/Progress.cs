namespace JaltaTia.ProgressBar
{
    /// <summary>Settings of the progress window shared by the add-ins of one session.</summary>
    public static class Progress
    {
        public static bool CancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            CancelButtonVisible = false;
        }
    }
}
