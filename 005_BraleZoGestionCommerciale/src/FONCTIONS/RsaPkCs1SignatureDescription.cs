/*
 * Each concrete subclass gives the abstract base a short hash name and a digest class name. The
 * base fills the four type names that SignatureDescription exposes and keeps the short name, so
 * every formatter or deformatter it creates signs or verifies with the same hash as the digest.
 */
using System.Security.Cryptography;

namespace BraleZo.GestionCommerciale.FONCTIONS
{
    /// <summary>
    /// Descriptions de signature RSA PKCS#1 (SHA-256, SHA-384, SHA-512) que ClassFonctions.AjouterAlgo
    /// enregistre auprès de CryptoConfig pour les URI XML-DSig correspondantes.
    /// </summary>
    public abstract class RsaPkCs1SignatureDescription : SignatureDescription
    {
        /// <summary>
        /// hachage is the short name passed to SetHashAlgorithm; hachageClasse is the full type
        /// name of the digest class.
        /// </summary>
        protected RsaPkCs1SignatureDescription(string hachage, string hachageClasse)
        {
            KeyAlgorithm = typeof(RSACryptoServiceProvider).FullName;
            DigestAlgorithm = hachageClasse;
            FormatterAlgorithm = typeof(RSAPKCS1SignatureFormatter).FullName;
            DeformatterAlgorithm = typeof(RSAPKCS1SignatureDeformatter).FullName;
            _hachage = hachage;
        }

        private readonly string _hachage;

        public override AsymmetricSignatureDeformatter CreateDeformatter(AsymmetricAlgorithm key)
        {
            RSAPKCS1SignatureDeformatter deformatter = new RSAPKCS1SignatureDeformatter(key);
            // The hash set here must be the one that computed the digest being checked.
            deformatter.SetHashAlgorithm(_hachage);
            return deformatter;
        }

        public override AsymmetricSignatureFormatter CreateFormatter(AsymmetricAlgorithm key)
        {
            RSAPKCS1SignatureFormatter formatter = new RSAPKCS1SignatureFormatter(key);
            formatter.SetHashAlgorithm(_hachage);
            return formatter;
        }
    }

    public class RsaPkCs1Sha256SignatureDescription : RsaPkCs1SignatureDescription
    {
        public RsaPkCs1Sha256SignatureDescription() : base("SHA256", typeof(SHA256Managed).FullName) { }
    }

    public class RsaPkCs1Sha384SignatureDescription : RsaPkCs1SignatureDescription
    {
        public RsaPkCs1Sha384SignatureDescription() : base("SHA384", typeof(SHA384Managed).FullName) { }
    }

    public class RsaPkCs1Sha512SignatureDescription : RsaPkCs1SignatureDescription
    {
        /// <summary>
        /// Both arguments name the same hash, as in the SHA-256 and SHA-384 subclasses.
        /// </summary>
        public RsaPkCs1Sha512SignatureDescription() : base("SHA512", typeof(SHA512Managed).FullName) { }
    }
}
