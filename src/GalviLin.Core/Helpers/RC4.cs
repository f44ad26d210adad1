using System.Text;

namespace GalviLin.Core.Helpers
{
    /// <summary>
    /// Proudová šifra RC4, kterou jsou šifrovány grammar soubory
    /// </summary>
    public static class RC4
    {
        /// <summary>
        /// Zašifruje data klíčem. Řetězce se převádějí na bajty a zpět zadaným kódováním.
        /// </summary>
        /// <param name="encoding">Kódování řetězců</param>
        /// <param name="key">Klíč</param>
        /// <param name="data">Data k zašifrování</param>
        /// <returns>Zašifrovaná data</returns>
        public static string Encrypt(Encoding encoding, string key, string data)
        {
            byte[] k = encoding.GetBytes(key);
            byte[] bytes = encoding.GetBytes(data);
            byte[] s = new byte[256];

            for (int i = 0; i < 256; i++)
                s[i] = (byte)i;

            // Rozvrh klíče
            for (int i = 0, j = 0; i < 256; i++)
            {
                j = (j + s[i] + k[i % k.Length]) & 255;
                (s[i], s[j]) = (s[j], s[i]);
            }

            // Proud klíče se přičte k datům operací XOR
            for (int n = 0, i = 0, j = 0; n < bytes.Length; n++)
            {
                i = (i + 1) & 255;
                j = (j + s[i]) & 255;
                (s[i], s[j]) = (s[j], s[i]);
                bytes[n] ^= s[(s[i] + s[j]) & 255];
            }

            return encoding.GetString(bytes);
        }

        /// <summary>
        /// Dešifruje data klíčem. RC4 je symetrická, dešifrování je totéž co šifrování.
        /// </summary>
        /// <param name="encoding">Kódování řetězců</param>
        /// <param name="key">Klíč</param>
        /// <param name="data">Data k dešifrování</param>
        /// <returns>Dešifrovaná data</returns>
        public static string Decrypt(Encoding encoding, string key, string data) => Encrypt(encoding, key, data);
    }
}
