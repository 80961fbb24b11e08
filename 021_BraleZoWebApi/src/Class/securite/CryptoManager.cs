/*
 * Offers two unrelated text transforms. Coder_mdp turns a string into one of at least ten
 * characters: it shifts the reversed, lowercased characters and pads the result from the constant
 * cle, and no method in the class reverses it. Encode and Decode run AES with the static Key and
 * IV, which the static constructor sets once, so Decode(Encode(s)) returns s. Every method catches
 * all exceptions: Coder_mdp then returns a single space, and the other two rethrow as
 * ArgumentNullException.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BraleZo.WebApi.Class.securite
{
    public class CryptoManager
    {
        /// <summary>
        /// Used only by Coder_mdp's padding step, which reads characters at positions up to nb - 1.
        /// </summary>
        private const string cle = "CLE_PLACEHOLDER_0123456789";

        #region methode code mdp
        static public string Coder_mdp(string mdp)
        {
            try
            {
                // nb is the minimum output length, and the char array is sized to max(nb, length)
                // so each output position has a slot.
                int nb = 10;
                char[] nouv_chaine = new char[Math.Max(nb, mdp.Length)];
                char[] tab_mdp = mdp.ToLower().ToCharArray();
                string ret = "";
                byte a = 0;

                // Example for "Ab": it is lowercased to "ab"; i=0 reads 'b' (98), writes
                // 98+0+3=101 'e' and sets a=101+0+14=115; i=1 reads 'a' (97), writes 97+1+3=101
                // 'e' and sets a=116; padding then fills positions 2 to 9.
                for (int i = 0; i < tab_mdp.Length; i++)
                {
                    // Reads from the end, so output position i takes the i-th character from the
                    // right; Encoding.ASCII turns a non-ASCII character into '?' (63).
                    byte[] lettre_code = System.Text.Encoding.ASCII.GetBytes(tab_mdp[tab_mdp.Length - i - 1].ToString());
                    byte[] plus_1 = new byte[1];
                    plus_1[0] = (byte)(lettre_code[0] + i + 3); // code la lettre avec +1 par position
                    // Only the value from the last loop pass survives, and it seeds every padding
                    // character; the byte cast wraps past 255.
                    a = (byte)(plus_1[0] + i + 14);// a garde le dernier nombre codé
                    nouv_chaine[i] = System.Text.Encoding.ASCII.GetChars(plus_1)[0]; // transforme le nombre codé en caractère ASCII
                    ret = ret + nouv_chaine[i];//met la lettre codé à la suite de la chaine
                }
                // Only strings shorter than nb get padding, and cle needs at least nb characters
                // for Substring(j, 1) to succeed.
                if (mdp.Length < 10)
                {
                    for (int j = mdp.Length; j < nb; j++)
                    {
                        byte[] lettre_code = System.Text.Encoding.ASCII.GetBytes(cle.Substring(j, 1));
                        byte[] plus_1 = new byte[1];
                        // For example, with a=116 and j=2 the byte is (code of cle[2] + 4 + 116) %
                        // 126, so it always lies between 0 and 125.
                        plus_1[0] = (byte)((lettre_code[0] + j * 2 + a) % 126);//126 limitation sur les lettre et chiffre
                        // Values under 33 fall back to the raw key character, so padding holds no
                        // control character or space unless cle itself has one.
                        if (plus_1[0] < 33)//33 symbolique début lettre
                        {
                            plus_1 = System.Text.Encoding.ASCII.GetBytes(cle.Substring(j, 1));
                        }
                        nouv_chaine[j] = System.Text.Encoding.ASCII.GetChars(plus_1)[0];
                        ret = ret + nouv_chaine[j];

                    }
                }
                // Runs after shifting, so the result never contains a single or double quote.
                ret = ret.Replace("'", "_").Replace("\"", "_");
                return ret;
            }
            catch (System.Exception)
            {
                // Reached on null input, where mdp.Length throws, and on any other exception; the
                // caller gets a single space, not an error.
                return " ";
            }
        }
        #endregion

        /// <summary>
        /// Shared by Encode and Decode; readonly, and filled only in the static constructor, which
        /// runs before either method first uses them.
        /// </summary>
        private static readonly byte[] Key;
        private static readonly byte[] IV;

        /// <summary>
        /// Key and IV are the UTF-8 bytes of constant strings; Aes rejects a key length it does not
        /// support and an IV that is not 16 bytes.
        /// </summary>
        static CryptoManager()
        {
            Key = Encoding.UTF8.GetBytes("KEY_PLACEHOLDER_");
            IV = Encoding.UTF8.GetBytes("IV_PLACEHOLDER__");
        }

        /// <summary>
        /// Encode le texte
        /// </summary>
        /// <param name="plainText">Texte à encoder</param>
        public static string Encode(string plainText)
        {
            try
            {
                // This throw sits inside the try, so the catch below replaces it, and empty input
                // surfaces with the generic message.
                if (string.IsNullOrEmpty(plainText))
                    throw new ArgumentNullException("plainText", "Le texte ne peut pas être vide.");

                using (var aesAlg = Aes.Create())
                {
                    aesAlg.Key = Key;
                    aesAlg.IV = IV;

                    using (var encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV))
                    using (var msEncrypt = new MemoryStream())
                    {
                        // These usings must close before ToArray: disposing the writer flushes it,
                        // and the CryptoStream then writes the final padded block (Aes defaults to
                        // CBC with PKCS7).
                        using (var csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                        using (var swEncrypt = new StreamWriter(csEncrypt))
                            swEncrypt.Write(plainText);
                        // Base64 turns the binary ciphertext into text, which Decode reverses with
                        // FromBase64String.
                        return Convert.ToBase64String(msEncrypt.ToArray());
                    }
                }
            }
            catch (Exception)
            {
                // Every failure, including empty input, becomes an ArgumentNullException with this
                // message, and the original exception is not kept as an inner exception.
                throw new ArgumentNullException("plainText", "Une erreur est survenue lors de l'encodage du texte.");
            }
        }

        /// <summary>
        /// Décode le texte
        /// </summary>
        /// <param name="cipherText">Texte à décoder</param>
        public static string Decode(string cipherText)
        {
            try
            {
                // As in Encode, the catch below rewraps this throw.
                if (string.IsNullOrEmpty(cipherText))
                    throw new ArgumentNullException("cipherText", "Le texte crypté ne peut pas être vide.");

                using (var aesAlg = Aes.Create())
                {
                    aesAlg.Key = Key;
                    aesAlg.IV = IV;

                    // Invalid Base64 throws FormatException, and a wrong key or damaged data fails
                    // padding removal with CryptographicException; both land in the catch.
                    using (var decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV))
                    using (var msDecrypt = new MemoryStream(Convert.FromBase64String(cipherText)))
                    using (var csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    using (var srDecrypt = new StreamReader(csDecrypt))
                        return srDecrypt.ReadToEnd();
                }
            }
            catch (Exception)
            {
                // Same wrapping as Encode, so callers only ever see ArgumentNullException.
                throw new ArgumentNullException("cipherText", "Une erreur est survenue lors du décodage du texte.");
            }
        }
    }
}
