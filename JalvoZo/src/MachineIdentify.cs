using System;

namespace JalvoZo
{
    /// <summary>
    /// Identifies the machine the program runs on.
    /// </summary>
    public class MachineIdentify
    {
        /// <summary>Name of this client machine, written into the action log.</summary>
        public static string MachineIDClient
        {
            get { return Environment.MachineName; }
        }
    }
}
