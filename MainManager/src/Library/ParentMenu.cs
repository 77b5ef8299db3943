namespace Library
{
    /// <summary>
    /// The menu path shown before a screen's name in the main window's status bar.
    /// </summary>
    public static class ParentMenu
    {
        public static string ParentName = "";
    }
}
