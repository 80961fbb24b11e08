/*
 * Provides a repeating-key character XOR; since XOR undoes itself, running Func_Xor twice with the
 * same key gives back the original string.
 */
using System.Linq;
using System.Text;
using BraleZo.RecupErreur;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace BraleZo.DSN.Classe
{
    public class C_Encryption
    {
        public static string Encrypt(string strIn, string strKey)
        {
            return strIn;
        }

        /// <summary>
        /// Character i is XORed with key[i % key.Length], so with a 3-character key index 4 uses
        /// key[1]; an empty key divides by zero once strIn is non-empty.
        /// </summary>
        public static string Func_Xor(string strIn, string key)
        {
            StringBuilder res = new StringBuilder();

            for (int i = 0; i < strIn.Length; i++)
            { res.Append((char)(strIn[i] ^ key[i % key.Length])); }

            return res.ToString();
        }
    }
}
