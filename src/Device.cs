using System;
using System.IO;

namespace EvviVia
{
    public static class Device
    {
        /// <summary>
        /// Windows CE'de cihazın kimliğiydi; burada makinenin kalıcı kimliği (/etc/machine-id) kullanılır.
        /// </summary>
        public static string GetDeviceID()
        {
            // Trim drops the file's trailing newline; hosts without the file fall back to the
            // machine name.
            if (File.Exists("/etc/machine-id"))
                return File.ReadAllText("/etc/machine-id").Trim();
            return Environment.MachineName;
        }
    }
}
