// Stand-in for the IOEx drive-information library (DriveListEx), which cannot be had here.
// Only the members that JalvoZo.SystemInfo calls: Load, Count, the indexer and SerialNumber.
// It reads the serial numbers that Linux shows under /sys/block/*/device/serial.
using System.Collections.Generic;
using System.IO;

namespace IOEx
{
    public class DriveInfoEx
    {
        public string SerialNumber { get; internal set; }
    }

    public class DriveListEx
    {
        private readonly List<DriveInfoEx> lstDrives = new List<DriveInfoEx>();

        public int Count
        {
            get { return lstDrives.Count; }
        }

        public DriveInfoEx this[int index]
        {
            get { return lstDrives[index]; }
        }

        public void Load()
        {
            lstDrives.Clear();
            if (!Directory.Exists("/sys/block"))
                return;
            foreach (string strDevice in Directory.GetDirectories("/sys/block"))
            {
                string strSerialFile = Path.Combine(strDevice, "device/serial");
                if (File.Exists(strSerialFile))
                    lstDrives.Add(new DriveInfoEx { SerialNumber = File.ReadAllText(strSerialFile).Trim() });
            }
        }
    }
}
