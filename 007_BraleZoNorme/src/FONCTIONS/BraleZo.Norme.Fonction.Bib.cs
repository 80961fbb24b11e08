/*
 * Signs sale data and checks those signatures, using one of two schemes.
 * RecupererNumeroVersionMajeure runs once at startup: it stores the assembly version number and
 * reads from suivi_norme the date from which the newer scheme applies. Signer chooses a scheme
 * from that version, while Verifier chooses from the sale's own date. The older scheme uses an
 * ECDSA private key that is decrypted from a file on first use and cached in a static field both
 * methods share. Failures are caught, the message is left in ClassVente.mess_erreur, and a neutral
 * value is returned instead of an exception.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using BraleZo.RecupErreur;
using BraleZo.Norme.FONCTIONS.Signature;

namespace BraleZo.Norme.FONCTIONS
{

    /// <summary>Classe de C# serveur : signature electronique des ventes.</summary>
    class ClassBib
    {
        /// <summary>
        /// Stays 0 until RecupererNumeroVersionMajeure runs, so Signer uses the older key-based
        /// scheme before that call.
        /// </summary>
        private static int VersionMajeure = 0;
        private const int VersionNouvelleSignature2025 = 6;
        /// <summary>
        /// Replaced only when suivi_norme holds a matching row; otherwise Verifier sends every sale
        /// dated before this default to the older scheme.
        /// </summary>
        private static DateTime DateVersionNouvelleSignature2025 = Convert.ToDateTime("01/01/2050");

        public static Boolean RecupererCle()
        {
            try
            {

                // The path is relative, so it is resolved against the process working directory;
                // on this branch clu stays null and the caller gets false.
                if (!File.Exists(path))
                {
                    ClassVente.mess_erreur = "Le dossier et fichier clé est introuvable sur le serveur !\nVous ne pourrez pas enregistrer de vente , veuillez prevenir votre fournisseur ! \nLe dossier est manquant dans le dossier : " + Directory.GetCurrentDirectory();
                    if (ClassVente.AfficheMessageBox)
                    {
                        // Strips the relative file part from the full path so the dialog shows the
                        // folder that should contain the file.
                        MessageBox.Show("Le dossier et fichier clé est introuvable !\nVeuillez fermer le programme et prevenir votre fournisseur !\n" + Path.GetFullPath(path).Replace(@"cipher\confdata.ini", ""));
                    }
                    return false;
                }
                byte[] tr = File.ReadAllBytes(path);
                // Key and IV are the UTF-8 bytes of the static strings; 16 bytes each gives a
                // 128-bit AES key and an IV of one full CBC block.
                byte[] ma = Encoding.UTF8.GetBytes(strc); //align 16
                byte[] ma_inv = Encoding.UTF8.GetBytes(striv);//align 16
                var alg = new RijndaelManaged();  // "adapter" AES pour le DotNetFrameWork
                alg.Mode = System.Security.Cryptography.CipherMode.CBC; // mode de cryptage
                ICryptoTransform transform = alg.CreateDecryptor(ma, ma_inv);  // creation du Crypt
                MemoryStream ms = new MemoryStream(tr); // cf doc MSDN de memorystream
                CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Read); // crypt + flux
                // Padding only adds bytes, so the ciphertext length is an upper bound on the
                // plaintext and the buffer can hold the whole decrypted key.
                byte[] res = new byte[tr.Length];  // prepare la sautegarde dans un flux d'octets
                cs.Read(res, 0, res.Length);    // ecriture
                ms.Close();
                cs.Close();
                // Caching the key in clu lets later Signer and Verifier calls skip the file read
                // and decryption.
                clu = CngKey.Import(res, CngKeyBlobFormat.Pkcs8PrivateBlob);  // creation de la variable Key
                return true;
            }
            catch (Exception ex)
            {
                ClassVente.mess_erreur = ex.ToString();
                ClassErreur.Erreur(ex.ToString(), "Signature electronique  v. " + 331);
                return false;
            }
        }

        /// <summary>
        /// FONCTION <c>RecupererNumeroVersionMajeure</c>
        /// Description<c>metode qu'il faut 'executer une seule foi au demarage , sert uniquement a connaitre le numero
        /// de version majeure pour calculer les signatures</c>
        /// v1.0  13/09/2025
        /// </summary>
        public static int RecupererNumeroVersionMajeure(BraleZo.BD.ClassBD bd)
        {
            try
            {
                VersionMajeure = Assembly.GetExecutingAssembly().GetName().Version.Minor;
                // The lowest sn_id among rows at version 6 or above gives the first date on which
                // the newer scheme was in force.
                bd.Cmd.CommandText = "select top 1 sn_date from suivi_norme where sn_version_majeure>=@sign2025 order by sn_id asc";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.AjouterParam("@sign2025", VersionNouvelleSignature2025);
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    DateVersionNouvelleSignature2025 = Convert.ToDateTime(dt.Rows[0]["sn_date"]);
                }
                return VersionMajeure;
            }
            catch (Exception ex)
            {
                ClassVente.mess_erreur = ex.ToString();
                ClassErreur.Erreur(ex.ToString(), "Signature electronique  v. " + 331);
                // -1 marks failure; VersionMajeure may already be set, and the cutoff date keeps
                // its previous value.
                return -1;
            }
        }

        public static string Signer(string st)
        {
            try
            {
                if (VersionMajeure >= VersionNouvelleSignature2025)
                {
                    return SignatureLNE.SignerVente2025(st);
                }
                if (clu == null)
                {
                    // Loads the key only when it is first needed; if loading fails, the empty
                    // string tells the caller that no signature was made.
                    if (!RecupererCle())
                    {
                        ClassVente.mess_erreur += "\nFichier Clé non trouvé ou clé non générée ";
                        return "";
                    }
                }


                using (ECDsaCng dsa = new ECDsaCng(clu))
                {
                    // Data is hashed with SHA-256 before signing; the signature is returned Base64
                    // encoded, which is the form Verifier decodes.
                    dsa.HashAlgorithm = CngAlgorithm.Sha256;     /*choix IEEE-P1363-2000 signature*/
                    // The UTF-8 bytes of the exact string are signed, so Verifier must receive
                    // identical text.
                    Byte[] data = Encoding.UTF8.GetBytes(st);   // convert
                    return Convert.ToBase64String(dsa.SignData(data));
                }
            }
            catch (Exception ex)
            {
                ClassVente.mess_erreur = ex.ToString();
                ClassErreur.Erreur(ex.ToString(), "Signature electronique v. " + 331);
                return "";
            }
        }

        public static Boolean Verifier(string data, string signature, DateTime date)
        {

            Boolean ok = false;
            try
            {
                // The sale's date, not the running version, picks the scheme, so sales signed
                // before the switch still verify with the old key after an upgrade.
                if (date >= DateVersionNouvelleSignature2025)
                {
                    ok = SignatureLNE.VerifierSignature2025(data, signature);
                }
                else
                {
                    byte[] datab = Encoding.UTF8.GetBytes(data);
                    byte[] signatureb = Convert.FromBase64String(signature);

                    if (clu == null)
                    {
                        RecupererCle();
                    }
                    using (var dsa = new ECDsaCng(clu))
                    {
                        if (dsa.VerifyData(datab, signatureb))
                        {
                            ok = true;
                        }
                        else
                        {
                            ok = false;
                        }
                    }
                }
                return ok;
            }
            catch (Exception ex)
            {
                ClassVente.mess_erreur = ex.ToString();
                ClassErreur.Erreur(ex.ToString(), "Signature electronique v. " + 331);
                // A malformed Base64 signature throws in FromBase64String and ends here, returning
                // false just as a mismatched signature does.
                return false;
            }
        }



        private static string strc = "KEY_PLACEHOLDER_";
        private static string striv = "IV_PLACEHOLDER__";
        private static string path = @"cipher\confdata.ini";  // endroit ou la signature est stocké sur le serveur 
        /// <summary>
        /// Shared cache for the decrypted key; it stays null until RecupererCle succeeds.
        /// </summary>
        private static CngKey clu = null;      

    }
}
