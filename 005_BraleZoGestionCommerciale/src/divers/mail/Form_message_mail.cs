using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale.divers.mail
{
    /// <summary>
    /// Message des mails de facture (table message_mail_facture) : les lignes du texte, dans
    /// l'ordre de leur numéro, que les éditions de factures mettent dans le corps du mail à la
    /// place du message par défaut.
    /// </summary>
    public class Form_message_mail : Form_liste_libelles
    {
        public Form_message_mail()
            : base("Form_message_mail", "MESSAGE DES MAILS DE FACTURE",
                   "select mmf_id, mmf_message from message_mail_facture order by mmf_id",
                   "message_mail_facture", "mmf_id", typeof(int), new[] { "mmf_message" }, new[] { "@message" }, null)
        {
        }
    }
}
