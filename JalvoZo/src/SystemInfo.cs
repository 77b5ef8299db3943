using System;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO;
using IOEx;

namespace JalvoZo
{
    /// <summary>
    /// SystemInfo는 시스템의 정보를 담는 클래스이다
    /// </summary>
    public class SystemInfo
    {
        /// <summary>
        /// 보드 사이얼 번호를 가져온다
        /// </summary>
        /// <param name="strErrorLogFile">에러 로그 화일</param>
        /// <returns>보드 사이얼 번호</returns>
        public static string GetBoardSerial(string strErrorLogFile)
        {
            // Any WMI failure lands in the catch below, so the caller gets an empty string rather
            // than an exception.
            try 
	        {	        
                ManagementObjectSearcher searcher;
                ManagementObjectCollection moc;
		        ObjectQuery oquery;
		        string serverName = "localhost";

		        // PacketPrivacy asks WMI to encrypt the connection, even though the scope here is
		        // the local machine.
		        ConnectionOptions connection = new ConnectionOptions();
		        connection.Authentication = System.Management.AuthenticationLevel.PacketPrivacy;
		        ManagementScope scope = new ManagementScope(@"\\" + serverName + @"\root\cimv2", connection);
		        oquery = new ObjectQuery("SELECT * FROM Win32_BaseBoard");
        		searcher = new ManagementObjectSearcher(scope, oquery);
		        moc = searcher.Get();

                // Only the first board WMI reports is used; the loop returns on its first pass.
                foreach (ManagementObject mo in moc)
                {
                    return Convert.ToString(mo["SerialNumber"]);
                }	        
	        }
	        catch(Exception ex)
	        {
                // An empty or whitespace log path means the error is not written anywhere. A null
                // path would throw here, inside the catch.
                if(strErrorLogFile.Trim() != "") 
                    File.AppendAllText(strErrorLogFile, ex.ToString());
	        }
            // Reached on error and when WMI returns no board, so both cases give an empty string.
            return "";
        }

        /// <summary>
        /// 보드 사이얼 번호를 가져온다
        /// </summary>
        /// <returns>보드 사이얼 번호</returns>
        public static string GetBoardSerial()
        {
            // An empty log path means errors are swallowed without being logged.
            return GetBoardSerial("");
        }

        /// <summary>
        /// HDD 사이얼 번호를 가져온다
        /// </summary>
        /// <param name="strDriveName">드라이브 이름(C, D, ..)</param>
        /// <returns>HDD 사이얼 번호</returns>
        public static string GetHDDSerial(string strDriveName)
        {
            // Takes a drive letter with no colon, e.g. "C", which builds the key deviceid="C:".
            // Unlike the other readers, this one does not catch WMI errors.
            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + strDriveName + ":\"");
            disk.Get();
            // A volume with no serial makes the indexer return null, so ToString throws here and
            // Dispose is skipped.
            string hddSerial = disk["VolumeSerialNumber"].ToString();
            disk.Dispose();

            return hddSerial;
        }

        /// <summary>
        /// CPU 사이얼 번호를 가져온다
        /// </summary>
        /// <param name="strErrorLogFile">에러 로그 화일</param>
        /// <returns>CPU 사이얼 번호</returns>
        public static string GetCPUSerial(string strErrorLogFile)
        {
            string strResult = "";
            try 
	        {	        
                ManagementObjectSearcher objSearcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor");
                ManagementObjectCollection objCol = objSearcher.Get();

                foreach (ManagementObject obj in objCol)
                {
                    // strResult starts empty, so the first processor always fills it and the loop
                    // ends there. On a machine with several CPUs, only the first ID is returned.
                    if (strResult == "")
                    {
                        strResult = Convert.ToString(obj["processorID"]).Trim();
                        break;
                    }
                }
	        }
	        catch(Exception ex)
	        {
                if(strErrorLogFile.Trim() != "") 
                    File.AppendAllText(strErrorLogFile, ex.ToString());
	        }
            return strResult;
        }

        /// <summary>
        /// CPU 사이얼 번호를 가져온다
        /// </summary>
        /// <returns>CPU 사이얼 번호</returns>
        public static string GetCPUSerial()
        {
            return GetCPUSerial("");
        }

        /// <summary>
        /// 모든 디스크의 사이얼 번호를 가져온다
        /// </summary>
        /// <returns>모든 디스크의 사이얼 번호</returns>
        public static string[] GetAllDiskSerial()
        {
            ManagementObjectSearcher objSearcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PhysicalMedia");
            ManagementObjectCollection objCol = objSearcher.Get();

            // The array is sized from Count before it is enumerated, so each slot matches one WMI
            // row. Entries may be empty strings when a medium reports no serial.
            String[] strResult = new String[objCol.Count];

            int nIndex = 0;
            foreach (ManagementObject obj in objCol)
            {
                strResult[nIndex] = Convert.ToString(obj["SerialNumber"]).Trim();
                nIndex++;
            }
            return strResult;
        }

        /// <summary>
        /// 디스크의 사이얼 번호를 가져온다
        /// </summary>
        /// <returns>디스크의 사이얼 번호(값이 없으면 공백)</returns>
        public static string GetDiskSerial()
        {
            string[] strDiskList = GetAllDiskSerial();

            // Empty serials are skipped, so the first disk that reports a serial wins. When none
            // does, the result is an empty string.
            foreach (string strDisk in strDiskList)
            {
                if (strDisk.Length > 0)
                    return strDisk;
            }

            return "";
        }

        /// <summary>
        /// 모든 디스크의 사이얼 번호를 가져온다
        /// </summary>
        /// <returns>모든 디스크의 사이얼 번호</returns>
        public static string[] GetAllDiskSerialExt()
        {
            // Any failure while loading the drive list gives null rather than an exception, and
            // GetDiskSerialExt checks for that.
            try
            {
                DriveListEx dl = new DriveListEx();

                dl.Load();

                string[] strResult = new String[dl.Count];
                for (int i = 0; i < dl.Count; i++)
                {
                    strResult[i] = dl[i].SerialNumber;
                }

                return strResult;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 디스크의 사이얼 번호를 가져온다
        /// </summary>
        /// <returns>디스크의 사이얼 번호(값이 없으면 공백)</returns>
        public static string GetDiskSerialExt()
        {
            string[] strDiskList = GetAllDiskSerialExt();
            if (strDiskList == null)
                return "";

            foreach (string strDisk in strDiskList)
            {
                // Control characters are filtered out before the serial is returned, so it can be
                // stored or compared as plain text.
                if (strDisk.Length > 0)
                    return Filter.FilterControlChars(strDisk);
            }

            return "";
        }

        /// <summary>
        /// 모든 물리적 Address를 가져온다
        /// </summary>
        /// <returns>모든 물리적 Address</returns>
        public static string[] GetAllPhysicalAddress()
        {
            NetworkInterface[] nic = NetworkInterface.GetAllNetworkInterfaces();
            string[] strResult = new String[nic.Length];

            for (int i = 0; i < nic.Length; i++)
            {
                // The result is the address as PhysicalAddress.ToString gives it, hex digits with
                // no separators, e.g. "001122334455".
                strResult[i] = string.Format("{0:X2}", nic[i].GetPhysicalAddress().ToString());
            }

            return strResult;
        }

        /// <summary>
        /// 물리적 Address를 가져온다
        /// </summary>
        /// <returns>물리적 Address</returns>
        public static string GetPhysicalAddress()
        {
            string[] strAllAddress = GetAllPhysicalAddress();
            // Takes the first interface in the order the OS lists them, which may be a loopback or
            // virtual adapter. With no interfaces at all this indexing throws.
            return strAllAddress[0];
        }

        /// <summary>
        /// 실제 네트워크 인터페이스를 가져온다
        /// </summary>
        /// <returns>실제 네트워크 인터페이스 (없으면 반환값이 null)</returns>
        public static NetworkInterface GetRealNetworkInterface()
        {
            NetworkInterface[] nic = NetworkInterface.GetAllNetworkInterfaces();
            for (int i = 0; i < nic.Length; i++)
            {
                IPInterfaceProperties ipProperties = nic[i].GetIPProperties();
                // An interface counts as real only if it has both a gateway and a unicast address.
                // This skips loopback and unconnected adapters, and the first match in OS order
                // wins.
                if (ipProperties.GatewayAddresses.Count > 0 && ipProperties.UnicastAddresses.Count > 0)
                    return nic[i];
            }
            return null;
        }
        
        /// <summary>
        /// 실제 네트워크 인터페이스의 Physical address를 가져온다
        /// </summary>
        /// <returns>실제 네트워크 인터페이스의 Physical address</returns>
        public static string GetRealPhysicalAddress()
        {
            NetworkInterface nLocal = GetRealNetworkInterface();
            if (nLocal != null)
            {
                // An interface whose description contains this text is treated as having no usable
                // address, so the result is an empty string.
                if (!nLocal.Description.Contains("HUAWEI Mobile Connect - 3G Network Card"))
                    return string.Format("{0:X2}", Convert.ToString(nLocal.GetPhysicalAddress()).Trim());
            }
            return "";
        }

        /// <summary>
        /// 실제 네트워크 인터페이스의 IP Address를 가져온다
        /// </summary>
        /// <returns>실제 네트워크 인터페이스의 IP Address</returns>
        public static string GetRealIPAddress()
        {
            NetworkInterface nLocal = GetRealNetworkInterface();
            if (nLocal != null)
            {
                foreach (UnicastIPAddressInformation addr in nLocal.GetIPProperties().UnicastAddresses)
                {
                    if (addr.Address.AddressFamily == AddressFamily.InterNetwork)
                        return addr.Address.ToString();
                }
                return nLocal.GetIPProperties().UnicastAddresses[0].Address.ToString();
            }
            else
                return "";
        }
    }
}
