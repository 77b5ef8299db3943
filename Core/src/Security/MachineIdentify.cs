/*
 * Supplies the fixed string that ConnectionManager uses as the password to decrypt the encoded
 * connection string.
 */
using System.Security.Cryptography;
namespace Core.Security
{
    public class MachineIdentify
    {
        public static string MachineID
        {
            get
            {
                return "MACHINE_ID_PLACEHOLDER";
            }
        }
    }
}
