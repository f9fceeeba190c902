/*
 * Derives dash-grouped keys from MD5 hashes. GetHash digests the UTF-8 bytes of a string,
 * GetHashString renders that digest as uppercase hex, and the two key methods split the resulting
 * 32 characters into eight blocks of four. GetDeviceKey hashes the device ID, while GetLicenseKey
 * hashes the given device key placed between two fixed strings.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

namespace EvviVia
{
    public static class Crypto
    {
        public static byte[] GetHash(string inputString)
        {
            HashAlgorithm algorithm = MD5.Create();
            return algorithm.ComputeHash(Encoding.UTF8.GetBytes(inputString));
        }


        public static string GetHashString(string inputString)
        {
            StringBuilder sb = new StringBuilder();
            // Format X2 gives two uppercase hex digits per byte, so the 16-byte MD5 digest becomes
            // a 32-character string, which is exactly what the eight four-character regex groups
            // need to match.
            foreach (byte b in GetHash(inputString))
                sb.Append(b.ToString("X2"));

            return sb.ToString();
        }


        /// <summary>
        /// Verilen cihaz key'inden lisans key hesaplar.
        /// </summary>
        public static string GetLicenseKey(string deviceKey)
        {
            string licensekey = Crypto.GetHashString("DRARIZA YAZILIM" + deviceKey + "LICENSE_SALT_PLACEHOLDER");
            return Regex.Replace(licensekey
                , "^(....)(....)(....)(....)(....)(....)(....)(....)$", "$1-$2-$3-$4-$5-$6-$7-$8");

        }

        /// <summary>
        /// Cihazın deviceId'sinden cihaz key oluşturur.
        /// </summary>
        public static string GetDeviceKey()
        {
            return Regex.Replace(Crypto.GetHashString(Device.GetDeviceID()),
            "^(....)(....)(....)(....)(....)(....)(....)(....)$", "$1-$2-$3-$4-$5-$6-$7-$8");

        }






    }
}
