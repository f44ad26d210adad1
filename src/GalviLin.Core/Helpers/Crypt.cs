using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace GalviLin.Core.Helpers
{
    /// <summary>
    /// Třída pro šifrování a dešifrování grammar souborů
    /// </summary>
    public static class Crypt
    {
        // Klíčové slovo využívané pro vytvoření SHA1 hashe heslem
        private const string keyword = "dfa0d5s41";

        private static Encoding utf8 = Encoding.UTF8;

        private static Encoding latin2 = Encoding.GetEncoding("ISO-8859-2");
        /// <summary>
        /// Vygeneruje náhodný klíč o délce 1 až 9 znaků, jehož první znak v sobě nese i délku klíče
        /// </summary>
        /// <returns></returns>
        private static string GenerateKey()
        {
            char[] key = new char[10];

            using (RandomNumberGenerator rand = RandomNumberGenerator.Create())
            {
                int length;

                do
                {
                    length = NextRandom(rand) % 10;
                    key[0] = (char)(length + NextRandom(rand) % 10 + 65);

                    for (int z = 1; z < length; z++)
                        key[z] = (char)(NextRandom(rand) % 20 + 65);

                    key[length] = '\0';
                } while (length < 1);
            }

            return new string(key).Replace("\r", "");
        }

        /// <summary>
        /// Vrací nezáporné náhodné číslo z kryptograficky bezpečného generátoru
        /// </summary>
        /// <param name="rand">Generátor náhodných čísel</param>
        /// <returns>Nezáporné náhodné číslo</returns>
        private static int NextRandom(RandomNumberGenerator rand)
        {
            byte[] bytes = new byte[4];
            rand.GetBytes(bytes);
            return BitConverter.ToInt32(bytes, 0) & int.MaxValue;
        }

        /// <summary>
        /// Zašifruje vstupní soubor náhodně vygenerovaným klíčem a uloží jej jako outputFilePath, to je plně v režii volajícího
        /// </summary>
        /// <param name="inputFilePath">Vstupní soubor ke zašifrování</param>
        /// <param name="outputFilePath">Výstupní soubor</param>
        public static void EncryptFile(string inputFilePath, string outputFilePath)
        {
            // K šifrování se volá bez dostupného hesla, takže program generuje heslo náhodně
            string key = GenerateKey();

            string content = File.ReadAllText(inputFilePath, utf8);
            // Získání hash řetězce obsahu souboru pro ochranu proti neautorizovaným úpravám
            string md5sum = GetMd5Checksum(content);
            string encodedContent = RC4.Encrypt(latin2, key, md5sum + "ReJ+J5YL2W7CVm4uYI7eL406ai0" + content);
            // Zašifrovaný obsah se spolu s klíčem a jeho délkou zašifruje ještě jednou pevným klíčem
            string keyEncoded = RC4.Encrypt(latin2, "LrNQvl7V4qKr4wKmE4Q8", encodedContent + key + (char)(key.Length + '0'));
            File.WriteAllText(outputFilePath, keyEncoded, latin2);
        }

        /// <summary>
        /// Dešifruje soubor a vrací jeho obsah.
        /// </summary>
        /// <param name="filePath">Cesta k zašifrovanému souboru</param>
        /// <returns>Dekryptovaný obsah souboru</returns>
        public static string DecryptFile(string filePath)
        {
            byte[] content = File.ReadAllBytes(filePath);
            // Nejříve se obsah souboru dešifruje pevným klíčem.
            string contentDecoded = RC4.Decrypt(latin2, "LrNQvl7V4qKr4wKmE4Q8", latin2.GetString(content));
            // Získání délky klíče. Klíč nyní spolu s tímto číslem tvoří poslední znaky dekryptovaného obsahu
            int keyLength = contentDecoded[contentDecoded.Length - 1] - '0';
            // Získání klíče
            string key = "";

            for (int x = contentDecoded.Length - keyLength - 1; x < contentDecoded.Length - 1; ++x)
            {
                key += contentDecoded[x].ToString();
            }

            // Dešifrování obsahu nyní pomocí klíče
            string[] realContent = RC4.Decrypt(latin2, key, contentDecoded.Substring(0, contentDecoded.Length - keyLength - 1)).Split(new String[] { "ReJ+J5YL2W7CVm4uYI7eL406ai0" }, 2, StringSplitOptions.None);
            // Vytvoření hashe získaného obsahu
            string md5sum = GetMd5Checksum(realContent[1]);

            // Ověření, že md5 hash souhlasí = je soubor v pořádku
            if (realContent[0] == md5sum)
                return realContent[1];

            return null;
        }

        /// <summary>
        /// Vrací md5 hash v textové podobě daného řetězce
        /// </summary>
        /// <param name="str">Vstupní řetězec</param>
        /// <returns>16-byte dlouhý hash</returns>
        private static string GetMd5Checksum(string str)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] bytestofingerprint = latin2.GetBytes(str);
                byte[] hashbytes = md5.ComputeHash(bytestofingerprint);
                StringBuilder sb = new StringBuilder();
                foreach (byte t in hashbytes)
                {
                    sb.Append(t.ToString("X2"));
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// Vrací SHA1 vstupního řetězce
        /// </summary>
        /// <param name="input">Vstupní řetězec</param>
        /// <returns>Hash</returns>
        public static string CreateSHA1(string input)
        {
            using (SHA1Managed sha1 = new SHA1Managed())
            {
                byte[] hash = sha1.ComputeHash(latin2.GetBytes(input));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    // Výstup je převeden na hexadecimalní
                    sb.Append(b.ToString("X2"));
                }

                return sb.ToString();
            }
        }
    }
}
