namespace Library
{
    /// <summary>
    /// Encrypts the values that the main window keeps in the config file (the remembered account)
    /// and the password it checks at login; Decrypt turns Encrypt's text back.
    /// </summary>
    public static class EnCrypt
    {
        private const string Password = "MainManager";

        public static string Encrypt(string text)
        {
            return Libs.DGCCrypt.Encrypt(text, Password);
        }

        public static string Decrypt(string text)
        {
            return Libs.DGCCrypt.Decrypt(text, Password);
        }
    }
}
