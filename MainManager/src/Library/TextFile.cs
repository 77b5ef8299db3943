namespace Library
{
    /// <summary>
    /// Where a custom status-bar image lies in the install folder.
    /// </summary>
    public static class TextFile
    {
        public const string DIRECTORY_LOADING_IMAGE = "Images";
        public const string MAIN_IMAGE = "Main.png";
    }
}
