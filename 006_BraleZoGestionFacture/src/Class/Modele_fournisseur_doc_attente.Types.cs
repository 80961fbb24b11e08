namespace BraleZo.GestionFacture.Class
{
    public partial class Modele_fournisseur_doc_attente
    {
        /// <summary>
        /// Types de champs d'une facture que rend l'analyse de dépense (Textract) et que les
        /// modèles nomment ; STRING_EMTPTY : pas de champ.
        /// </summary>
        public const string STRING_EMTPTY = "";
        public const string INVOICE_RECEIPT_DATE = "INVOICE_RECEIPT_DATE";
        public const string INVOICE_RECEIPT_ID = "INVOICE_RECEIPT_ID";
        public const string TOTAL = "TOTAL";
    }
}
