/*
 * Loads the sales lines of registers whose closing date falls in the chosen period into a list of
 * Vente objects. It binds that list to the main grid and then builds the derived views. Raz resets
 * the period to the previous month and empties every view. ChargerVentes, run from the OK button,
 * reads the period from the two date editors into debut and fin, which the export file names
 * reuse. Errors in both are logged with the company name and program version rather than raised.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Data.Modele;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.docfisc
{
    /// <summary>
    /// Numéro de version du programme (Class_var._version) sous le nom que les messages d'erreur
    /// des documents fiscaux emploient.
    /// </summary>
    public static class SuperVar
    {
        /// <summary>
        /// Reads Class_var._version on each access, so it follows any change to it.
        /// </summary>
        public static int appli_version { get { return Class_var._version; } }
    }

    /// <summary>
    /// Documents fiscaux des ventes : chargement des lignes de vente des caisses clôturées sur la
    /// période, puis les vues qui en découlent (séquences, dates et taux, comptes société et
    /// tiers, postes produits, articles).
    /// </summary>
    public partial class FormDocsFiscVentes
    {
        /// <summary>
        /// Set only by ChargerVentes; before the first load both hold today, and the export file
        /// names then show that day.
        /// </summary>
        private DateTime debut = DateTime.Today;
        private DateTime fin = DateTime.Today;
        /// <summary>
        /// Replaced rather than cleared on each load and on reset, so a grid bound to the old list
        /// keeps it until it is rebound.
        /// </summary>
        private List<Vente> ListVente = new List<Vente>();
        private bdEntities _cont;

        /// <summary>
        /// Contexte du modèle, ouvert au premier usage (les infos tickets) : la fenêtre s'ouvre
        /// même quand le modèle ne se charge pas, l'erreur va alors au journal de cet usage.
        /// </summary>
        private bdEntities cont
        {
            get
            {
                // Built from the server, instance and catalog settings the first time it is read,
                // then reused for the life of the form.
                if (_cont == null)
                    _cont = new bdEntities(new ConnexionModel(Class_var.Get_serveur(), Class_var.Get_instance(), Class_var.Get_catalog()).conn);
                return _cont;
            }
        }

        public FormDocsFiscVentes()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Période par défaut : le mois précédent ; vues vidées.
        /// </summary>
        private void Raz()
        {
            try
            {
                // From the first of the current month, the start moves back one month and the end
                // moves to the day before. Together they bound the whole previous month, whatever
                // today's day is.
                DateTime premier = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                deb_ultraDateTimeEditor2.Value = premier.AddMonths(-1);
                fin_ultraDateTimeEditor1.Value = premier.AddDays(-1);
                ListVente = new List<Vente>();
                ultraGrid.DataSource = null;
                compte_soc_ultraGrid1.DataSource = null;
                compte_tiers_ultraGrid1.DataSource = null;
                ano_seqence_ultraDataSource.Rows.Clear();
                date_ultraDataSource1.Rows.Clear();
                poste_produit_ultraDataSource1.Rows.Clear();
                article_ultraDataSource2.Rows.Clear();
                increm_richTextBox1.Text = "";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + SuperVar.appli_version);
            }
        }

        /// <summary>
        /// Null and DBNull both become 0 here, and null in the two nullable variants, so a missing
        /// column value never throws. Any other value goes through Convert and can still fail.
        /// </summary>
        private static decimal Dec(object o)
        {
            return o == null || o == DBNull.Value ? 0 : Convert.ToDecimal(o);
        }

        private static decimal? DecN(object o)
        {
            return o == null || o == DBNull.Value ? (decimal?)null : Convert.ToDecimal(o);
        }

        private static int? IntN(object o)
        {
            return o == null || o == DBNull.Value ? (int?)null : Convert.ToInt32(o);
        }

        /// <summary>
        /// Charge les lignes de vente des caisses dont la date de fin tombe dans la période, avec
        /// article, famille, taux de TVA et mode de règlement, puis remplit les vues.
        /// </summary>
        private void ChargerVentes()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                debut = deb_ultraDateTimeEditor2.DateTime.Date;
                fin = fin_ultraDateTimeEditor1.DateTime.Date;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // ref0 takes the smallest reference when an article has several. The order by
                // register and then sale sequence is the order that ListVente and the unfiltered
                // CSV export keep.
                bd.Cmd.CommandText = "select cais_fin, v_caisse, v_date, v_art, isnull(art_libelle,v_libelle) as art_libelle, "
                    + " (select min(ra_ref) from ref_article where ra_art=v_art) as ref0, "
                    + " art_conditionnement, art_capacite, art_unite, art_puaht, art_ecotaxe, "
                    + " v_pruht, v_qte, v_ht, v_tva, v_ctva, tva_taux, v_famille, fam_libelle, fam_poste_produit, "
                    + " v_imput, v_modp, mr_libelle, v_poste, v_signature, v_bl, v_fac, v_ticket, v_id_seq "
                    + " from vente "
                    + " join caisse on cais_id=v_caisse "
                    + " left join article on art_id=v_art "
                    + " left join famille on fam_id=v_famille "
                    + " left join tva on tva_id=v_ctva "
                    + " left join mode_reglement on mr_id=v_modp "
                    + " where cais_fin>=@deb and cais_fin<@fin "
                    + " order by v_caisse, v_id_seq";
                bd.AjouterParam("@deb", debut);
                // cais_fin is compared with < against the day after the end date, so a closing at
                // any time on the last day still falls in the period.
                bd.AjouterParam("@fin", fin.AddDays(1));
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ListVente = new List<Vente>();
                foreach (DataRow r in dt.Rows)
                {
                    Vente v = new Vente();
                    v.DateCaisse = Convert.ToDateTime(r["cais_fin"]);
                    v.Caisse = Convert.ToInt32(r["v_caisse"]);
                    // A sale with no date of its own takes its register's closing date.
                    v.Date = r["v_date"] == DBNull.Value ? v.DateCaisse : Convert.ToDateTime(r["v_date"]);
                    v.Art_id = r["v_art"] == DBNull.Value ? 0 : Convert.ToInt32(r["v_art"]);
                    v.Art_libelle = r["art_libelle"].ToString().Trim();
                    v.Ref = r["ref0"].ToString().Trim();
                    v.Contionnement = r["art_conditionnement"].ToString().Trim();
                    v.Capacite = DecN(r["art_capacite"]);
                    v.Unite = r["art_unite"].ToString().Trim();
                    v.Puaht = DecN(r["art_puaht"]);
                    v.Pruht = Dec(r["v_pruht"]);
                    v.Qté = Dec(r["v_qte"]);
                    v.Montant_ht = Dec(r["v_ht"]);
                    v.Montant_tva = Dec(r["v_tva"]);
                    // Unit prices are rounded to 4 decimals and are 0 when the quantity is 0, so
                    // 10 HT for 3 units gives 3.3333.
                    v.Puvht = v.Qté != 0 ? Math.Round(v.Montant_ht / v.Qté, 4) : 0;
                    v.Puvttc = v.Qté != 0 ? Math.Round((v.Montant_ht + v.Montant_tva) / v.Qté, 4) : 0;
                    // A missing purchase price counts as 0 in the margin, so the margin then
                    // equals the unit HT price.
                    v.MargeUht_Puaht = v.Puvht - (v.Puaht ?? 0);
                    v.MargeUht_Pruht = v.Puvht - v.Pruht;
                    // Both coefficients divide the unit TTC price by the purchase or cost price.
                    // Each is 0 when that price is missing or 0, and 12 over 8 gives 1.5.
                    v.Coeff_Puaht = (v.Puaht ?? 0) != 0 ? Math.Round(v.Puvttc / v.Puaht.Value, 4) : 0;
                    v.Coeff_Pruht = v.Pruht != 0 ? Math.Round(v.Puvttc / v.Pruht, 4) : 0;
                    v.CodeTva = r["v_ctva"] == DBNull.Value ? 0 : Convert.ToInt32(r["v_ctva"]);
                    v.TauxTva = Dec(r["tva_taux"]);
                    v.Ecotaxe = DecN(r["art_ecotaxe"]);
                    v.FamId = r["v_famille"] == DBNull.Value ? 0 : Convert.ToInt32(r["v_famille"]);
                    v.Famlibelle = r["fam_libelle"].ToString().Trim();
                    v.Poste_Comptable_Famille = IntN(r["fam_poste_produit"]);
                    v.Imputation = IntN(r["v_imput"]);
                    v.ModeReglId = IntN(r["v_modp"]);
                    v.ModeReglLibelle = r["mr_libelle"].ToString().Trim();
                    v.NumPoste = r["v_poste"] == DBNull.Value ? 0 : Convert.ToInt32(r["v_poste"]);
                    v.Signature = r["v_signature"].ToString();
                    v.NumBL = IntN(r["v_bl"]);
                    v.NumFac = IntN(r["v_fac"]);
                    // Ticket and sequence numbers are read as 64-bit values, and are 0 when
                    // absent.
                    v.NumTicket = r["v_ticket"] == DBNull.Value ? 0 : Convert.ToInt64(r["v_ticket"]);
                    v.IdSeqVente = r["v_id_seq"] == DBNull.Value ? 0 : Convert.ToInt64(r["v_id_seq"]);
                    ListVente.Add(v);
                }
                // The views are built only after the full list is bound. An exception in the loop
                // skips the binding and the views, and leaves ListVente holding the lines read so
                // far.
                ultraGrid.DataSource = ListVente;
                VerifierSequences();
                GlobaliserParDate();
                ComptesSoc();
                ComptesTiers();
                VerifParPoste();
                GlobaliserParArticle();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + SuperVar.appli_version);
            }
            finally
            {
                // The wait cursor is restored whether the load succeeds or fails.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
