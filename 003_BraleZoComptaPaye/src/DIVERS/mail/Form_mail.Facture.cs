namespace BraleZo.ComptaPaye.DIVERS.mail
{
    public partial class Form_mail
    {
        /// <summary>Numéro de la facture envoyée par ce message (rappelé quand l'envoi échoue).</summary>
        public string fac = "";

        /// <summary>Vrai quand le dernier Envoyer a fait partir le message.</summary>
        public bool envoi_ok { get; private set; }
    }
}
