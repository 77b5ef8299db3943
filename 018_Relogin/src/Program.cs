using System;
using System.Diagnostics;

namespace Relogin
{
    static class Program
    {
        /// <summary> 
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            // MainManager.exe is taken from this executable's folder, whatever the working
            // directory; Main returns immediately.
            System.Diagnostics.Process.Start(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MainManager.exe"));
        }
    }
}
