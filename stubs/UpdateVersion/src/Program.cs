// Stand-in for UpdateVersion.exe, the updater that MainManager's "Cập nhật chương trình" button
// starts before it exits. The real updater is not in this repository and there is no update source
// here: this one updates nothing and starts MainManager.exe again from its own folder.
using System;
using System.Diagnostics;
using System.IO;

namespace UpdateVersion
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MainManager.exe"));
        }
    }
}
