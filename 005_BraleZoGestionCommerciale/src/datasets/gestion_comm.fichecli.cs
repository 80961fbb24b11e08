using System;
using System.ComponentModel;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    public partial class gestion_comm
    {
        /// <summary>
        /// Comptes clients : les colonnes sur lesquelles la fiche client, la saisie des factures/BL
        /// et la liste des clients douteux filtrent et trient avant tout chargement (cc_id, cc_actif,
        /// cc_douteux, pers_nom, pers_prenom) existent dès la création de la table ; le chargement
        /// ajoute les autres.
        /// </summary>
        public partial class client_creditDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("cc_id", typeof(long));
                    Columns.Add("cc_actif", typeof(string));
                    Columns.Add("cc_douteux", typeof(string));
                    Columns.Add("pers_nom", typeof(string));
                    Columns.Add("pers_prenom", typeof(string));
                }
            }
        }

        /// <summary>
        /// Soldes des comptes clients : les colonnes des filtres et du tri de la fiche client, et le
        /// montant non réglé, existent dès la création de la table ; le chargement ajoute les autres.
        /// </summary>
        public partial class client_credit_soldeDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("cc_id", typeof(long));
                    Columns.Add("cc_actif", typeof(string));
                    Columns.Add("pers_nom", typeof(string));
                    Columns.Add("pers_prenom", typeof(string));
                    Columns.Add("pers_date_naiss", typeof(DateTime));
                    // Les requêtes rendent le montant non réglé sous le nom « Impayé » (nul sans
                    // écriture) ; la fiche le lit sous le nom « impaye ».
                    Columns.Add("Impayé", typeof(decimal));
                    Columns.Add("impaye", typeof(decimal), "IsNull([Impayé], 0)");
                    // Solde de la ligne, comme la fiche le calcule pour ses couleurs : non réglé,
                    // moins réglé, plus à facturer.
                    Columns.Add("A facturer", typeof(decimal));
                    Columns.Add("regle", typeof(decimal));
                    Columns.Add("Solde", typeof(decimal), "IsNull([Impayé], 0) - IsNull(regle, 0) + IsNull([A facturer], 0)");
                }
            }
        }
        /// <summary>
        /// Plan comptable : la fiche client y cherche l'intitulé d'un poste, même avant tout
        /// chargement.
        /// </summary>
        public partial class plan_comptableDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("pc_poste", typeof(int));
                    Columns.Add("pc_intitule", typeof(string));
                }
            }
        }

        /// <summary>
        /// Remises des clients : la fiche client y cherche les remises d'un client, même quand
        /// aucune n'a été chargée.
        /// </summary>
        public partial class remise_clientDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                if (pcevent.PropertyName == "TableName" && Columns.Count == 0)
                {
                    Columns.Add("rc_cli", typeof(long));
                }
            }
        }
    }
}
