using System.IO;
using System.IO.IsolatedStorage;

namespace Library
{
    /// <summary>
    /// Keeps a stream under a key in the user's isolated storage, for the program's next reads.
    /// </summary>
    public static class Persistence
    {
        public static void AppWrite(string key, Stream stream)
        {
            using (stream)
            using (IsolatedStorageFileStream file = new IsolatedStorageFileStream(key, FileMode.Create, IsolatedStorageFile.GetUserStoreForAssembly()))
                stream.CopyTo(file);
        }

        public static Stream AppOpen(string key)
        {
            return new IsolatedStorageFileStream(key, FileMode.Open, IsolatedStorageFile.GetUserStoreForAssembly());
        }
    }
}
