using System;
using System.ComponentModel;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Groupes de vente de l'écran tactile : chaque groupe (groupe_vente) a ses lignes d'articles,
    /// de familles, de fournisseurs, de rayons / sous-rayons et de panneaux, liées par le numéro du
    /// groupe. Les colonnes de ces liens existent dès la création des tables (le chargement ajoute
    /// les autres) ; les relations, nommées comme les bandes des grilles qui les montrent
    /// (Form_gestion_groupe_vente, Form_config_panel_bas), sont posées à la fin de
    /// l'initialisation du DataSet par le concepteur.
    /// </summary>
    public partial class DataSet_4 : ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
            BeginInit();
        }

        void ISupportInitialize.EndInit()
        {
            EndInit();
            AjouterRelationsGroupes();
        }

        private void AjouterRelationsGroupes()
        {
            Relier("conf_panle_vente_ref_groupe", config_panel_vente, "cpv_groupe");
            Relier("prod_groupe_ref_groupe", produit_groupe, "pg_groupe");
            Relier("fam_groupe_ref_groupe", famille_groupe, "fg_groupe");
            Relier("fourn_groupe_ref_groupe", fournisseur_groupe, "fg_groupe");
            Relier("autre_groupe_ref_groupe", autre_groupe, "ag_groupe");
            // Non Fuel Report : les groupes de chaque famille total
            if (!Relations.Contains("groupe_ref_fam_tot3"))
            {
                DataColumn total = groupe.Columns["groupe_famille_total"] ?? groupe.Columns.Add("groupe_famille_total", typeof(decimal));
                Relations.Add(new DataRelation("groupe_ref_fam_tot3", non_fuel_report_3.Columns["ft_id"] ?? non_fuel_report_3.Columns.Add("ft_id", total.DataType), total, false));
            }
        }

        private void Relier(string nom, DataTable enfant, string colonne)
        {
            if (Relations.Contains(nom)) return;
            Relations.Add(new DataRelation(nom, groupe_vente.Columns["gv_id"], enfant.Columns[colonne], false));
        }

        private static void Colonne(DataTable t, PropertyChangedEventArgs e, string nom)
        {
            if (e.PropertyName == "TableName" && t.Columns.Count == 0)
                t.Columns.Add(nom, typeof(int));
        }

        public partial class groupe_venteDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                Colonne(this, pcevent, "gv_id");
            }
        }

        public partial class produit_groupeDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                Colonne(this, pcevent, "pg_groupe");
            }
        }

        public partial class famille_groupeDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                Colonne(this, pcevent, "fg_groupe");
            }
        }

        public partial class fournisseur_groupeDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                Colonne(this, pcevent, "fg_groupe");
            }
        }

        public partial class autre_groupeDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                Colonne(this, pcevent, "ag_groupe");
            }
        }

        public partial class config_panel_venteDataTable
        {
            protected override void OnPropertyChanging(PropertyChangedEventArgs pcevent)
            {
                base.OnPropertyChanging(pcevent);
                Colonne(this, pcevent, "cpv_groupe");
                // filtre (panneau du bas B, de droite D) et tri des panneaux de Form_config_panel_bas
                if (pcevent.PropertyName == "TableName" && !Columns.Contains("cpv_panel"))
                {
                    Columns.Add("cpv_panel", typeof(string));
                    Columns.Add("cpv_position", typeof(int));
                }
            }
        }
    }
}
