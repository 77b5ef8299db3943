/*
 * Starts MainManager.exe as a separate process and returns without waiting for it to finish.
 */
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
            // The arguments in args are not passed on to the started program.
            System.Diagnostics.Process.Start("MainManager.exe");
        }
    }
}
