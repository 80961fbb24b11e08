/*
 * Signs sale data with an ECDSA key and checks such signatures, both using one certificate taken
 * from the local machine's personal store. SignerVente2025 and VerifierSignature2025 each call
 * RecupererCertificat on every use, then sign or verify the UTF-8 bytes of the text with SHA-256.
 * Signatures travel as Base64 text. Every failure is logged through ClassErreur and turned into
 * null or false rather than thrown.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using BraleZo.RecupErreur;

namespace BraleZo.Norme.FONCTIONS.Signature
{
    public class SignatureLNE
    {
        // Nom du certificat 
        public static string certificat_subjectName = "CN=CertificatSignatureBraleZo";

        // =====================
        //  Fonctions de signature et vérification
        // =====================

        public static string SignerVente2025(string donneesVente)
        {
            try
            {
                var certificat = RecupererCertificat();
                if (certificat == null) { throw new Exception("Certificat de signature introuvable."); }

                // Any failure, including a certificate whose key is not ECDSA, ends in the catch
                // below.
                using (var ecdsa = certificat.GetECDsaPrivateKey())
                {
                    // Verification encodes with UTF-8 too, so the text must match byte for byte or
                    // the check fails.
                    var donneesBytes = Encoding.UTF8.GetBytes(donneesVente);

                    // Signature réelle
                    var SignatureBytes = ecdsa.SignData(donneesBytes, HashAlgorithmName.SHA256);

                    // On convertit en Base64 pour pouvoir l'enregistrer en texte (DTA, BD, fichier…)
                    return Convert.ToBase64String(SignatureBytes);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Erreur lors de la signature - v. " + 331);
                // Null is the only failure signal, so callers must test for it before storing the
                // signature.
                return null;
            }
        }

        public static bool VerifierSignature2025(string donneesVente, string signatureBase64)
        {
            try
            {
                var certificat = RecupererCertificat();
                if (certificat == null) { throw new Exception("Certificat de verification introuvable."); }

                // The public key comes from the same certificate, so only signatures made with
                // this machine's certificate verify.
                using (var ecdsa = certificat.GetECDsaPublicKey())
                {
                    var donneesBytes = Encoding.UTF8.GetBytes(donneesVente);
                    // Malformed Base64 throws here and is reported as false.
                    var SignatureBytes = Convert.FromBase64String(signatureBase64);

                    return ecdsa.VerifyData(donneesBytes, SignatureBytes, HashAlgorithmName.SHA256);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Erreur lors de la vérification de la signature - v. " + 331);
                // False covers both a wrong signature and any error.
                return false;
            }
        }

        // ==========================================
        //  Fonction pour récupérer le certificat LNE
        // ==========================================
        private static X509Certificate2 RecupererCertificat()
        {
            try
            {
                using (var store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
                {
                    store.Open(OpenFlags.ReadOnly);

                    foreach (X509Certificate2 certificat in store.Certificates)
                    {
                        // Subject must equal the whole string exactly, so a subject with extra
                        // fields is skipped. Verification also needs a certificate with a private
                        // key.
                        if (certificat.Subject == certificat_subjectName && certificat.HasPrivateKey)
                        {
                            // The first match is returned.
                            return certificat;
                        }
                    }
                }
                return null; // Aucun certificat trouvé
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Erreur lors de la récupération du certificat '" + certificat_subjectName + "' - v. " + 331);
                return null;
            }
        }
    }
}
