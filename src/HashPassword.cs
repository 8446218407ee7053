/*
 * Hashes the UTF-8 bytes of a text with MD5 and writes the 16-byte digest as 32 lowercase hex
 * characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace renlevik
{
    public class HashPassword
    {
        //------------------------------------------------------------------------
        // MD5 of the text as lowercase hex
        public static string getMd5Hash(string sInput)
        {
            StringBuilder sbHash = new StringBuilder();
            using (MD5 md5 = MD5.Create())
            {
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(sInput)))
                {
                    // "x2" pads each byte to two digits, so 0x0A becomes "0a" and the length stays
                    // at 32.
                    sbHash.Append(b.ToString("x2"));
                }
            }
            return sbHash.ToString();
        }
    }
}
