namespace VALNEVIK.Huxley.RF.Framework
{
    /// <summary>
    /// Keeps the windows of the legacy RF screens. No RF screen is part of this program, so none is ever open: the count
    /// is nought and there is nothing to close.
    /// </summary>
    public static class RFFactory
    {
        public static int CurrentlyOpenedWindowsCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Does nothing whatever force is, since no RF window is ever open.
        /// </summary>
        public static void CloseAllRFWindows(bool force)
        {
        }
    }
}
