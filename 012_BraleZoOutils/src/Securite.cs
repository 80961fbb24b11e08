/*
 * Encrypts and decrypts whole files with Rijndael, deriving both key and IV from one fixed
 * passphrase through PBKDF2. A file encrypted by F_EncryptFile can be restored by F_DecryptFile
 * only because both methods repeat the same derivation in the same order. Each method streams data
 * in 4096-byte chunks through a CryptoStream, and each logs any exception through ClassErreur and
 * returns false.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using BraleZo.RecupErreur;

namespace BraleZo.Outils
{
    /// <summary>
    /// Gère le chiffrage des fichiers.
    /// </summary>
    public class Securite
    {
        /// <summary>
        /// Serves as the password and, UTF-16 encoded, as the salt, so changing it makes files
        /// encrypted before the change undecryptable.
        /// </summary>
        private const string P_Chaine = "CHANGE_ME_PASSPHRASE";

        public static bool F_EncryptFile(string inputFile, string outputFile)
        {
            bool XResultat = true;
            int intBuffer = 4096;
            int intLecture = 0;
            try
            {
                // UTF-16 gives two bytes per character, so the 20-character passphrase yields a
                // 40-byte salt, above the 8-byte minimum the derivation class accepts.
                byte[] arrayEncryptionSalt = Encoding.Unicode.GetBytes(P_Chaine);
                Rfc2898DeriveBytes objPass = new Rfc2898DeriveBytes(P_Chaine,
                        arrayEncryptionSalt);
                RijndaelManaged objCrypto = new RijndaelManaged();
                // Key and IV are consecutive bytes of one derivation stream: with the default
                // 256-bit key and 128-bit block, the first 32 bytes form the key and the next 16
                // the IV.
                objCrypto.Key = objPass.GetBytes(objCrypto.KeySize / 8);
                objCrypto.IV = objPass.GetBytes(objCrypto.BlockSize / 8);
                ICryptoTransform objCryptor = objCrypto.CreateEncryptor();
                using (FileStream intFichier = new FileStream(inputFile, FileMode.Open, FileAccess.Read))
                {
                    // Disposing the CryptoStream writes the final padded block, so a 4096-byte
                    // input becomes 4112 bytes and an empty input still yields 16 bytes.
                    using (FileStream outFichier = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
                        using (CryptoStream objChiffreStream = new CryptoStream(outFichier, objCryptor, CryptoStreamMode.Write))
                        {
                            byte[] ab = new byte[intBuffer];
                            intLecture = intFichier.Read(ab, 0, intBuffer);

                            if (intLecture > 0)
                            {
                                while (intLecture > 0)
                                {
                                    objChiffreStream.Write(ab, 0, intLecture);
                                    objChiffreStream.Flush();
                                    intLecture = intFichier.Read(ab, 0, intBuffer);
                                }
                            }
                        }
                }
                objCrypto.Clear();
            }
            catch (System.Exception ex)
            {
                // A missing input file or any other failure is logged under this tag rather than
                // thrown.
                ClassErreur.Erreur(ex.ToString(), "Cryptage");
                return false;
            }
            return XResultat;
        }

        public static bool F_DecryptFile(string inputFile, string outputFile)
        {
            bool XResultat = true;
            int intBuffer = 4096;
            int intLecture = 0;
            try
            {
                byte[] arrayEncryptionSalt = Encoding.Unicode.GetBytes(P_Chaine);
                Rfc2898DeriveBytes objPass = new Rfc2898DeriveBytes(P_Chaine,
                        arrayEncryptionSalt);
                RijndaelManaged objCrypto = new RijndaelManaged();
                objCrypto.Key = objPass.GetBytes(objCrypto.KeySize / 8);
                objCrypto.IV = objPass.GetBytes(objCrypto.BlockSize / 8);
                ICryptoTransform objCryptor = objCrypto.CreateDecryptor();
                // Read on this stream yields plaintext; a wrong passphrase or damaged file
                // typically fails on the padding of the last block.
                using (FileStream outFichier = new FileStream(inputFile, FileMode.Open, FileAccess.Read))
                    using (CryptoStream objChiffreStream = new CryptoStream(outFichier, objCryptor, CryptoStreamMode.Read))
                    {
                        byte[] ab = new byte[intBuffer];
                        // The output file is truncated before decryption starts, so a failure
                        // midway leaves partial plaintext while the method returns false.
                        using (FileStream intFichier = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
                        {
                            intLecture = objChiffreStream.Read(ab, 0, intBuffer);
                            if (intLecture > 0)
                            {
                                while (intLecture > 0)
                                {
                                    intFichier.Write(ab, 0, intLecture);
                                    intFichier.Flush();
                                    intLecture = objChiffreStream.Read(ab, 0, intBuffer);
                                }
                            }
                        }
                    }
                objCrypto.Clear();
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Decryptage");
                XResultat = false;
            }
            return XResultat;
        }

        /// <summary>
        /// The gzip stream is disposed before the target file, which writes its trailer into the
        /// file before the file closes.
        /// </summary>
        private void Compress(string inputFile, string outputFile)
        {
            using (var sourceStream = File.OpenRead(inputFile))
            {
                using (var targetStream = File.Create(outputFile))
                {
                    using (var gzipStream = new System.IO.Compression.GZipStream(
                        targetStream,
                        System.IO.Compression.CompressionMode.Compress))
                    {
                        sourceStream.CopyTo(gzipStream);
                    }
                }
            }
        }
    }
}
