/*
 * Holds three read-only reports, each a SQL query passed to the grid or period report base class:
 * the article list, the sale prices of active articles by family with their coefficient, and the
 * TV sales list. The TV report adds a family drop-down above the grid, filled from the famille
 * table at construction. It extends the base header and parameter list so that the chosen family
 * filters the query through @fam, next to the period bounds @deb and @fin.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Liste des articles (actifs seulement, ou tous) : famille, prix de revient, prix de vente et
    /// stock total.
    /// </summary>
    public class Form_liste_articles : STATS.Form_etat_grille
    {
        public Form_liste_articles(bool actifs)
            : base(actifs ? "LISTE DES ARTICLES ACTIFS" : "LISTE DES ARTICLES",
                "select art_id, art_code_gestion as Code, art_libelle as Article, fam_libelle as Famille, art_pruht as PRU_HT, art_puvttc as PV_TTC, " +
                " art_actif as Actif, (select sum(sa_qte) from stock_article where sa_art=art_id) as Stock " +
                " from article left join famille on fam_id=art_famille " +
                " where (@actifs=0 or art_actif is null or art_actif<>'N') order by art_libelle",
                "@actifs", actifs ? 1 : 0)
        {
        }
    }
}

namespace BraleZo.GestionCommerciale.stocks.meuble
{
    /// <summary>
    /// Prix de vente des articles actifs, famille par famille : prix de revient HT, prix de vente
    /// TTC en cours et coefficient.
    /// </summary>
    public class Form_liste_prix_vente_art_fam : STATS.Form_etat_grille
    {
        /// <summary>
        /// Coeff is the TTC sale price divided by the HT cost, and stays null when the cost is zero
        /// or null, which avoids a division by zero; e.g. 30 / 12 gives 2.5.
        /// </summary>
        public Form_liste_prix_vente_art_fam()
            : base("PRIX DE VENTE DES ARTICLES PAR FAMILLE",
                "select fam_libelle as Famille, art_id, art_code_gestion as Code, art_libelle as Article, art_pruht as PRU_HT, art_puvttc as PV_TTC, " +
                " case when art_pruht>0 then art_puvttc/art_pruht end as Coeff " +
                " from article left join famille on fam_id=art_famille " +
                " where art_actif is null or art_actif<>'N' order by fam_libelle, art_libelle")
        {
        }
    }

    /// <summary>
    /// Redevance TV : les ventes de la période des articles d'une famille (les téléviseurs), avec
    /// le nom et l'adresse du client de la facture, pour la déclaration des ventes de téléviseurs.
    /// </summary>
    public class Form_redevance_tv : STATS.Form_etat_periode
    {
        private ComboBox fam_comboBox;

        public Form_redevance_tv()
            : base("REDEVANCE TV : VENTES DE TELEVISEURS",
                "select v_date as Date, v_art as art_id, art_libelle as Article, v_qte as Quantite, fv_fac_num as Facture, " +
                " pers_nom as Nom, pers_prenom as Prenom, pers_adr1 as Adresse, pers_adr2 as Adresse2, pers_cpost as CP, pers_bdis as Ville " +
                " from vente left join article on art_id=v_art left join facture_vente on fv_fac_num=v_fac " +
                " left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers " +
                " where v_date>=@deb and v_date<@fin and v_famille=@fam order by v_date")
        {
            // Builds a top bar holding the family label and combo. The panel and then the grid are
            // brought to front, so the grid's docking is laid out after the bar and it sits below
            // it.
            Panel famille = new Panel { Dock = DockStyle.Top, Height = 34 };
            fam_comboBox = new ComboBox { Location = new Point(80, 6), Size = new Size(300, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            famille.Controls.Add(new Label { Text = "Famille", Location = new Point(8, 9), Size = new Size(70, 20) });
            famille.Controls.Add(fam_comboBox);
            Controls.Add(famille);
            famille.BringToFront();
            ultraGrid.BringToFront();
            Charger_familles();
        }

        private void Charger_familles()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select fam_id, fam_libelle from famille order by fam_libelle";
                DataTable familles = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(familles);
                fam_comboBox.DisplayMember = "fam_libelle";
                fam_comboBox.ValueMember = "fam_id";
                fam_comboBox.DataSource = familles;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Appends the chosen family label to the base header, so the printed report shows which
        /// family was filtered.
        /// </summary>
        protected override string Entete()
        {
            return base.Entete() + "\nfamille " + fam_comboBox.Text;
        }

        protected override object[] Parametres()
        {
            object[] p = base.Parametres();
            object[] q = new object[p.Length + 2];
            Array.Copy(p, q, p.Length);
            q[p.Length] = "@fam";
            // The selected fam_id is sent as a 16-bit integer. With no selection, DBNull is sent
            // instead.
            q[p.Length + 1] = fam_comboBox.SelectedValue == null ? (object)DBNull.Value : Convert.ToInt16(fam_comboBox.SelectedValue);
            return q;
        }
    }
}
