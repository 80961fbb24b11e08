/*
 * Edits sales promotions: a promotion header (dates, label, optional agency, clearance flag) plus
 * per-article promotional prices entered in a grid listing every article. Raz refills the
 * reference tables and recomputes each article's margin and coefficient, then Reset reloads the
 * promotions and returns the controls to an idle state. Nouveau starts creation and Modifier
 * starts editing, loading the row selected in the search grid through Charger_promo. The nvo and
 * modif flags and promo_id are the shared state: only one mode may run at a time, and Enregistrer
 * and Supprimer read them to choose insert, update or delete. Enregistrer writes the header and
 * all elements in one database transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Data.Modele;


namespace BraleZo.GestionCommerciale
{
    public partial class Form_promos : Form
    {

        /// <summary>
        /// nvo is set while a new promotion is entered and modif while an existing one is edited.
        /// Modifier and Nouveau refuse to start while either is true, and Raz clears both. init is
        /// true while Raz refills and recomputes the grid.
        /// </summary>
        bool nvo, modif, init;
        /// <summary>
        /// Id of the promotion in progress. Charger_promo reads it from the search grid, and
        /// Enregistrer computes it as max+1 for a new one. Supprimer and the elem_promo lookups
        /// filter on it.
        /// </summary>
        int promo_id;

        private System.ComponentModel.IContainer components;
        protected internal System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton modif_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private System.Windows.Forms.ToolStripButton annul_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        protected internal System.Windows.Forms.SplitContainer splitContainer1;
        protected internal Infragistics.Win.UltraWinGrid.UltraGrid rech_ultraGrid;
        private gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource promotionBindingSource;
        private datasets.gestion_commTableAdapters.promotionTableAdapter promotionTableAdapter;
        private datasets.gestion_commTableAdapters.elem_promoTableAdapter elem_promoTableAdapter1;
        protected internal Infragistics.Win.Misc.UltraGroupBox periode_ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraButton ok_fam_ultraButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.ComboBox agence_comboBox;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource agenceBindingSource;
        private datasets.gestion_commTableAdapters.agenceTableAdapter agenceTableAdapter;
        private System.Windows.Forms.BindingSource articleBindingSource;
        private datasets.gestion_commTableAdapters.articleTableAdapter articleTableAdapter;
        private datasets.gestion_commTableAdapters.TVATableAdapter tvaTableAdapter1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor recherche_ultraTextEditor;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor lib_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor solde_ultraCheckEditor1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown fam_ultraDropDown1;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ref_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor id_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;

        /// <summary>
        /// Created here rather than with the designer fields; Raz uses it to fill the ref_article
        /// table.
        /// </summary>
        datasets.gestion_commTableAdapters.ref_articleTableAdapter ref_articleTableAdapter = new datasets.gestion_commTableAdapters.ref_articleTableAdapter();



        public Form_promos()
        {
            InitializeComponent();

            // Applies the user's colour scheme to controls that InitializeComponent has just
            // created, so it must come after that call.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            

        }


        /// <summary>
        /// Reinitialises the form: refills the reference tables, recomputes per-article margins and
        /// then delegates to Reset. It is called on load, on cancel, after a delete, and after a
        /// save the user chooses to finish. A failure is reported through ClassErreur and leaves
        /// the form as far as it got.
        /// </summary>
        private void Raz()
        {

            try
            {

                init = true;

                nvo = false;
                modif = false;
                // The margin loop below reads ultraGrid1's rows and looks up rates in
                // gestion_comm.TVA, so TVA must be filled before it runs.
                familleTableAdapter.Fill(gestion_comm.famille);
                articleTableAdapter.Fill(gestion_comm.article);
                ref_articleTableAdapter.Fill(gestion_comm.ref_article);
                agenceTableAdapter.Fill(gestion_comm.agence);
                tvaTableAdapter1.Fill(gestion_comm.TVA);


                // Capacity and unit columns are shown for every company type except "vetement" and
                // "meuble".
                if (Class_societe._type_societe == "vetement" || Class_societe._type_societe == "meuble")
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["art_capacite"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["art_unite"].Hidden = true;
                }
                else
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["art_capacite"].Hidden = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["art_unite"].Hidden = false;
                }

                foreach (UltraGridRow l in this.ultraGrid1.Rows)
                {

                    // Cost price: art_pruht if it has a value, otherwise art_puaht, otherwise 0.
                    decimal prixhtx = 0;

                    if (l.Cells["art_pruht"].Value != null && l.Cells["art_pruht"].Value != DBNull.Value)
                    {
                        prixhtx = Convert.ToDecimal(l.Cells["art_pruht"].Value);

                    }
                    else if (l.Cells["art_puaht"].Value != null && l.Cells["art_puaht"].Value != DBNull.Value)
                    {

                        prixhtx = Convert.ToDecimal(l.Cells["art_puaht"].Value);
                    }

                    // Sale price excluding tax, from art_puvttc and the article's TVA rate,
                    // rounded to cents with halves away from zero. Example: 120 at a rate of 20
                    // gives 120 / 1.2 = 100.00. If no TVA row matches, indexing [0] throws and the
                    // outer catch ends Raz before Reset runs.
                    decimal prixtx = Math.Round(Convert.ToDecimal(l.Cells["art_puvttc"].Value) / (1 + Convert.ToDecimal(gestion_comm.TVA.Select("tva_id=" + l.Cells["art_tva"].Value.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);

                    // With prixtx 100.00 and a cost of 80, Marge is 20, and Coeff below is 100 /
                    // 80 = 1.25.
                    l.Cells["Marge"].Value = prixtx - prixhtx;

                    // A zero cost leaves Coeff unset, which avoids dividing by zero; a negative
                    // cost colours the row red instead.
                    if (prixhtx > 0)
                    {
                        l.Cells["Coeff"].Value = Math.Round(prixtx / prixhtx, 4);
                    }
                    else if (prixhtx < 0)
                    {
                        l.Appearance.BackColor = Color.Red;
                    }
                }

                // Runs after the margin loop so promotions and controls are reset on top of the
                // freshly loaded article data.
                Reset();

                init = false;




            }
            catch (Exception r)
            {

                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }


        }


        /// <summary>
        /// Returns the form to idle. It clears the sort indicators set by Charger_promo and reloads
        /// promotions and their elements. It hides the save, cancel and delete buttons, empties the
        /// header inputs with both dates on today, and locks the grid and period box until Nouveau
        /// or Modifier unlocks them. It leaves nvo and modif alone; Raz clears those.
        /// </summary>
        private void Reset()
        {

            try
            {

                ultraGrid1.DisplayLayout.Bands[0].Columns["ep_pourc"].SortIndicator = SortIndicator.None;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ep_prix"].SortIndicator = SortIndicator.None;
                ultraGrid1.DisplayLayout.Bands[0].Columns["art_libelle"].SortIndicator = SortIndicator.None;



                // Reloaded so the later elem_promo lookups in Charger_promo and Enregistrer see
                // what was just saved or deleted.
                promotionTableAdapter.Fill(gestion_comm.promotion);
                elem_promoTableAdapter1.Fill(gestion_comm.elem_promo);

                enr_toolStripButton.Visible = false;
                enr_toolStripButton.Enabled = false;
                annul_toolStripButton1.Visible = false;
                annul_toolStripButton1.Enabled = false;
                suppr_toolStripButton1.Visible = false;
                suppr_toolStripButton1.Enabled = false;

                agence_comboBox.SelectedItem = null;
                solde_ultraCheckEditor1.Checked = false;
                lib_ultraTextEditor1.Text = "";

                deb_ultraDateTimeEditor1.Value = DateTime.Today;
                fin_ultraDateTimeEditor2.Value = DateTime.Today;

                ultraGrid1.Enabled = false;
                periode_ultraGroupBox1.Enabled = false;



            }
            catch (Exception r)
            {

                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }








        }


        /// <summary>
        /// Enters edit mode for the promotion selected in rech_ultraGrid. The guard prevents
        /// loading over unsaved work. Only when Charger_promo returns true are modif set and the
        /// buttons, grid and period box enabled; a failed load leaves the flags and buttons as they
        /// were.
        /// </summary>
        private void Modifier()
        {

            try
            {

                if (modif || nvo)
                {

                    MessageBox.Show("Il y a déjà des promotions en cours de modifications ou de création." +
                        "\nVous devez d'abord les enregistrer ou les annuler avant de continuer ...");
                    return;
                }



                if (Charger_promo())
                {

                    modif = true;
                    enr_toolStripButton.Visible = true;
                    enr_toolStripButton.Enabled = true;
                    annul_toolStripButton1.Visible = true;
                    annul_toolStripButton1.Enabled = true;
                    suppr_toolStripButton1.Visible = true;
                    suppr_toolStripButton1.Enabled = true;

                    ultraGrid1.Enabled = true;
                    periode_ultraGroupBox1.Enabled = true;

                    deb_ultraDateTimeEditor1.Focus();
                }


            }
            catch (Exception r)
            {

                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }





        }


        /// <summary>
        /// Copies the active search-grid row into the header editors. For each article row with a
        /// matching elem_promo, it fills the promotional percentage, price, id and quantities, plus
        /// the promo coefficient and margin. It returns false after logging if anything throws, for
        /// example when rech_ultraGrid has no active row.
        /// </summary>
        private bool Charger_promo()
        {
            try
            {

                promo_id = Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["promo_id"].Value);
                deb_ultraDateTimeEditor1.Value = Convert.ToDateTime(rech_ultraGrid.ActiveRow.Cells["promo_debut"].Value);
                fin_ultraDateTimeEditor2.Value = Convert.ToDateTime(rech_ultraGrid.ActiveRow.Cells["promo_fin"].Value);
                lib_ultraTextEditor1.Text = rech_ultraGrid.ActiveRow.Cells["promo_libelle"].Value.ToString();

                //agence
                if (rech_ultraGrid.ActiveRow.Cells["promo_agence"].Value != null &&
                    rech_ultraGrid.ActiveRow.Cells["promo_agence"].Value.ToString().Trim() != "")
                {

                    // Set only for a non-blank agency; otherwise the combo keeps its current
                    // selection, which Reset sets to null.
                    agence_comboBox.SelectedValue = Convert.ToInt16(rech_ultraGrid.ActiveRow.Cells["promo_agence"].Value);

                }

                //solde
                if (rech_ultraGrid.ActiveRow.Cells["promo_solde"].Value != null &&
                    rech_ultraGrid.ActiveRow.Cells["promo_solde"].Value.ToString().Trim() != "" &&
                    rech_ultraGrid.ActiveRow.Cells["promo_solde"].Value.ToString().Trim() == "O")
                {

                    // The flag is stored as "O" or null; only "O" checks the box. The box is never
                    // unchecked here; Reset clears it before.
                    solde_ultraCheckEditor1.Checked = true;

                }


                //articles
                foreach (UltraGridRow l in this.ultraGrid1.Rows)
                {

                    // Looks up this promotion's element for the article. Articles without one keep
                    // whatever promo cells they already hold.
                    if (gestion_comm.elem_promo.Select("ep_promo=" + promo_id.ToString() + " and ep_art=" + l.Cells["art_id"].Value.ToString()).Length != 0)
                    {
                        DataRow elem_promo = gestion_comm.elem_promo.Select("ep_promo=" + promo_id.ToString() + " and ep_art=" + l.Cells["art_id"].Value.ToString())[0];
                        // Promotional coefficient and margin use art_pruht only, with no art_puaht
                        // fallback as Raz has; a null art_pruht counts as 0.
                        decimal prixhtx = l.Cells["art_pruht"].Value == DBNull.Value ? 0 : Convert.ToDecimal(l.Cells["art_pruht"].Value);
                        decimal prixpromo = Convert.ToDecimal(elem_promo["ep_prix"]);
                        decimal prixpercent = Convert.ToDecimal(elem_promo["ep_pourc"]);

                        // Promotional price excluding tax, computed the same way as the sale price
                        // in Raz. Example: ep_prix 96 at a rate of 20 gives 80.00; with a cost of
                        // 64, Coeff promo is 1.25 and Marge promo is 16.
                        decimal prixpromotx = Math.Round(prixpromo / (1 + Convert.ToDecimal(gestion_comm.TVA.Select("tva_id=" + l.Cells["art_tva"].Value.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);

                        l.Cells["ep_pourc"].Value = prixpercent;
                        l.Cells["ep_prix"].Value = prixpromo;
                        // A filled ep_id marks the row as already stored, and Enregistrer relies
                        // on it to choose update or delete instead of insert.
                        l.Cells["ep_id"].Value = elem_promo["ep_id"];

                        if (elem_promo["ep_qte_definie"].ToString().Trim().Length > 0)
                        {

                            l.Cells["ep_qte_definie"].Value = elem_promo["ep_qte_definie"];
                            // The column is unhidden as soon as one element has a defined
                            // quantity; this method never hides it again.
                            ultraGrid1.DisplayLayout.Bands[0].Columns["ep_qte_achetee"].Hidden = false;

                        }

                        if (elem_promo["ep_qte_achetee"].ToString().Trim().Length > 0)
                        {

                            l.Cells["ep_qte_achetee"].Value = elem_promo["ep_qte_achetee"];
                        }


                        // A zero cost leaves Coeff promo unset, while Marge promo is still written
                        // as the full promo price excluding tax.
                        if (prixhtx != 0)
                        {

                            l.Cells["Coeff promo"].Value = Math.Round(prixpromotx / prixhtx, 4, MidpointRounding.AwayFromZero);

                        }
                        l.Cells["Marge promo"].Value = (prixpromotx - prixhtx);


                    }



                }

                //tri
                ultraGrid1.DisplayLayout.Bands[0].Columns["ep_pourc"].SortIndicator = SortIndicator.Descending;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ep_prix"].SortIndicator = SortIndicator.Descending;
                ultraGrid1.DisplayLayout.Bands[0].Columns["art_libelle"].SortIndicator = SortIndicator.Ascending;




                return true;
            }
            catch (Exception r)
            {

                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;

            }





        }


        /// <summary>
        /// Starts a new promotion. After the same guard as Modifier, Raz clears any previously
        /// loaded data; then nvo is set, and the save, cancel and delete buttons and the period box
        /// are enabled. promo_id is not assigned here; Enregistrer computes it.
        /// </summary>
        private void Nouveau()
        {

            try
            {

                if (modif || nvo)
                {

                    MessageBox.Show("Il y a déjà des promotions en cours de modifications ou de création." +
                        "\nVous devez d'abord les enregistrer ou les annuler avant de continuer ...");
                    return;
                }


                Raz();
                nvo = true;
                enr_toolStripButton.Visible = true;
                enr_toolStripButton.Enabled = true;
                annul_toolStripButton1.Visible = true;
                annul_toolStripButton1.Enabled = true;
                suppr_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Enabled = true;
                periode_ultraGroupBox1.Enabled = true;
                deb_ultraDateTimeEditor1.Focus();



            }
            catch (Exception r)
            {

                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }




        }


        /// <summary>
        /// Saves the header and elements on a fresh ClassBD connection. The header goes first: a
        /// new promotion gets max(promo_id)+1 and is inserted, while an edited one is updated by
        /// promo_id. Then each article row is inserted, updated or deleted according to its price
        /// and ep_id. On success the user either finishes, which runs Raz, or keeps editing, which
        /// switches to modif and picks up the new element ids. On failure everything is rolled back
        /// and the error is logged.
        /// </summary>
        private void Enregistrer()
        {


            if (!nvo && !modif)
            {

                MessageBox.Show("Pas d'enregistrement possible , aucune action modifier ou nouveau choisie !");
                return;

            }

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {

                bd.Cmd.Connection.Open();
                // Every statement below runs through bd.Cmd on this transaction, so the header and
                // the elements are committed or rolled back together.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;


                //insert ou update des promos
                if (nvo)
                {


                    bd.Cmd.CommandText = "select max(promo_id) from promotion ";
                    try
                    {

                        // Example: a current maximum of 41 gives 42. On an empty table max returns
                        // DBNull, whose conversion throws, so the catch starts numbering at 1.
                        promo_id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;


                    }
                    catch (Exception)
                    {

                        promo_id = 1;

                    }


                    bd.Cmd.CommandText = "insert into promotion " +
                                    " (promo_id,promo_debut,promo_fin,promo_soc,promo_agence,promo_libelle,promo_solde) " +
                                    " values (@promo_id,@promo_debut,@promo_fin,@promo_soc,@promo_agence,@promo_libelle,@promo_solde) ";


                }
                else if (modif)
                {

                    bd.Cmd.CommandText = "update promotion set " +
                                    " promo_debut=@promo_debut,promo_fin=@promo_fin, " +
                                    " promo_soc=@promo_soc,promo_agence=@promo_agence,promo_libelle=@promo_libelle,promo_solde=@promo_solde " +
                                    "where promo_id=@promo_id";




                }

                //solde
                if (solde_ultraCheckEditor1.Checked)
                {

                    bd.AjouterParam("@promo_solde", "O");

                }
                else
                {

                    bd.AjouterParam("@promo_solde", DBNull.Value);

                }




                // Parameters are added after CommandText is chosen. The insert and the update use
                // the same names, so one set serves either statement.
                bd.AjouterParam("@promo_id", promo_id);
                bd.AjouterParam("@promo_soc", Class_societe._id);
                // With no agency selected, promo_agence is stored as NULL.
                if (this.agence_comboBox.SelectedItem == null)
                {
                    bd.AjouterParam("@promo_agence", DBNull.Value);


                }
                else
                {
                    bd.AjouterParam("@promo_agence", this.agence_comboBox.SelectedValue);

                }
                bd.AjouterParam("@promo_libelle", lib_ultraTextEditor1.Text.Trim());
                // Only the date parts are stored, so any time of day in the editors is dropped.
                bd.AjouterParam("@promo_debut", Convert.ToDateTime(deb_ultraDateTimeEditor1.Value).Date);
                bd.AjouterParam("@promo_fin", Convert.ToDateTime(fin_ultraDateTimeEditor2.Value).Date);



                // The header must be written before the elements, whose insert uses the same
                // @promo_id.
                bd.Execute(BraleZo.Utilisateur.Class_user._id);





                //Inser ou update des elem des promos

                bd.AjouterParam("@ep_art", DBNull.Value);
                // These are added once with NULL so that each row can set them through
                // Cmd.Parameters, which needs them to exist already. @promo_id stays in the
                // collection from the header and feeds the element insert.
                bd.AjouterParam("@ep_pourc", DBNull.Value);
                bd.AjouterParam("@ep_prix", DBNull.Value);

                foreach (UltraGridRow l in this.ultraGrid1.Rows)
                {

                    // A row takes part only when its price cell has text; a percentage alone does
                    // not count. Example: a row with ep_prix 9.90 and no ep_pourc is saved with
                    // ep_pourc 0.
                    if (l.Cells["ep_prix"].Text != "" && l.Cells["ep_prix"].Value != null && l.Cells["ep_prix"].Value.ToString().Trim() != "")
                    {

                        bd.Cmd.Parameters["@ep_art"].Value = Convert.ToInt32(l.Cells["art_id"].Value);

                        if ((l.Cells["ep_pourc"].Value == null || l.Cells["ep_pourc"].Value == DBNull.Value))
                        {

                            bd.Cmd.Parameters["@ep_pourc"].Value = 0;

                        }
                        else
                        {

                            bd.Cmd.Parameters["@ep_pourc"].Value = Convert.ToDecimal(l.Cells["ep_pourc"].Value);
                        }



                        bd.Cmd.Parameters["@ep_prix"].Value = Convert.ToDecimal(l.Cells["ep_prix"].Value);


                        // A defined quantity is parsed as Int16; non-numeric text throws and rolls
                        // back the whole save. A blank quantity stores NULL.
                        if (l.Cells["ep_qte_definie"].Text.Trim().Length > 0)
                        {

                            bd.AjouterParam("@ep_qte_definie", Convert.ToInt16(l.Cells["ep_qte_definie"].Text));

                        }
                        else
                        {

                            bd.AjouterParam("@ep_qte_definie", DBNull.Value);
                            bd.AjouterParam("@ep_qte_achetee", DBNull.Value);


                        }


                        // A row without ep_id is new and is inserted; one with ep_id is updated by
                        // that id. Inserts do not write ep_id back here; the ids are read again
                        // after the commit when the input continues.
                        if (l.Cells["ep_id"].Text.Trim().Length == 0)
                        {
                            bd.Cmd.CommandText = "insert into elem_promo " +
                                " ( ep_promo,ep_art,ep_pourc,ep_prix,ep_qte_definie ) " +
                                " values(@promo_id,@ep_art,@ep_pourc,@ep_prix,@ep_qte_definie) ";
                        }
                        else
                        {

                            bd.Cmd.CommandText = "update elem_promo " +
                                " set ep_pourc=@ep_pourc,ep_prix=@ep_prix,ep_qte_definie=@ep_qte_definie " +
                                " where ep_id=@ep_id ";

                            bd.AjouterParam("@ep_id", Convert.ToInt64(l.Cells["ep_id"].Text));

                        }

                        bd.Execute(BraleZo.Utilisateur.Class_user._id);


                    }
                    else
                    {

                        // The price was cleared but the row has an ep_id, so it was stored before
                        // and its element is deleted. Rows with neither a price nor an id are
                        // skipped.
                        if (l.Cells["ep_id"].Text.Trim().Length != 0)
                        {

                            bd.Cmd.CommandText = "delete from elem_promo " +
                                " where ep_id=@ep_id ";

                            bd.AjouterParam("@ep_id", Convert.ToInt64(l.Cells["ep_id"].Text));
                            bd.Execute(BraleZo.Utilisateur.Class_user._id);

                        }

                    }

                }


                // Reached only after every row succeeded; any exception above goes to the catch
                // and rolls back.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                if (MessageBox.Show("Enregistrement réussi, voulez vous terminer cette saisie de promotion", "VALIDATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    Raz();

                }
                else
                {

                    // Continuing switches to edit mode even after a creation, so the next save
                    // updates promotion promo_id instead of inserting it again.
                    nvo = false;
                    modif = true;

                    // Rows inserted in this save have no ep_id in the grid yet. Reloading
                    // elem_promo and copying the ids makes the next save update those rows rather
                    // than insert them again.
                    elem_promoTableAdapter1.Fill(gestion_comm.elem_promo);
                    foreach (UltraGridRow l in this.ultraGrid1.Rows)
                    {
                        DataRow[] ep = gestion_comm.elem_promo.Select("ep_promo=" + promo_id.ToString() + " and ep_art=" + l.Cells["art_id"].Value.ToString());
                        if (ep.Length != 0 && l.Cells["ep_id"].Text.Trim().Length == 0)
                        {
                            l.Cells["ep_id"].Value = ep[0]["ep_id"];
                        }
                    }

                }




            }
            catch (Exception e)
            {


                // Undoes everything this call wrote, the header included.
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
            finally
            {

                // Runs in every case; the success and failure paths have already closed the
                // connection too.
                bd.Cmd.Connection.Close();
            }



        }


        /// <summary>
        /// Discards unsaved input by reinitialising through Raz, which also clears nvo and modif.
        /// </summary>
        private void Annuler()
        {

            try
            {

                Raz();

            }
            catch (Exception r)
            {

                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);


            }







        }


        /// <summary>
        /// Deletes the current promotion after a confirmation whose default button is No. A
        /// database row exists only in modif mode, so an unsaved new promotion is just discarded by
        /// Raz. The delete runs on its own connection without a transaction, using the promo_id
        /// loaded by Charger_promo or kept after a save.
        /// </summary>
        private void Supprimer()
        {



            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {

                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette liste de promotions ?", "CONFIRMATION SUPPRESSION",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {



                    if (modif)
                    {


                        bd.Cmd.Connection.Open();


                        bd.Cmd.CommandText = "delete from promotion where promo_id=" + promo_id.ToString();

                        bd.Execute(BraleZo.Utilisateur.Class_user._id);

                    }

                    Raz();

                }



            }
            catch (Exception r)
            {

                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
            finally
            {

                bd.Cmd.Connection.Close();
            }



        }

        /// <summary>
        /// Replaces any label filter with one that keeps article rows whose art_libelle contains
        /// the trimmed search text.
        /// </summary>
        private void Filtrer()
		{
			
			try
			{

                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["art_libelle"].FilterConditions.Clear();
				ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["art_libelle"].FilterConditions.Add(FilterComparisionOperator.Contains, recherche_ultraTextEditor.Text.Trim());

			    
			}
			catch (Exception r)
			{

				ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);

			}

			
			
			
			
		}


        /// <summary>
        /// Filters the article grid to the article that owns a given reference code. A blank
        /// reference removes the id filter. Otherwise ra_art is looked up in ref_article with a
        /// parameterised query, and when several rows match, the first is used. An unknown
        /// reference shows a message and leaves any existing filter in place.
        /// </summary>
        private void FiltrerRef()
        {

            try
            {


                if (ref_ultraTextEditor1.Text.Trim().Length == 0)
                {

                    ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["art_id"].FilterConditions.Clear();
                    return;

                }

                int id = 0;

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select ra_art from ref_article where ra_ref=@ref";
                bd.AjouterParam("@ref", ref_ultraTextEditor1.Text.Trim());

                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {

                    MessageBox.Show("Référence non trouvée");
                    return;

                }

                id = Convert.ToInt32(dt.Rows[0]["ra_art"]);




                // Shares the art_id filter with FiltrerId, so whichever runs last decides which
                // article is shown.
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["art_id"].FilterConditions.Clear();
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["art_id"].FilterConditions.Add(FilterComparisionOperator.Equals, id);


            }
            catch (Exception r)
            {

                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }






        }


        /// <summary>
        /// Filters the grid to one article id typed by the user. A blank id clears the filter.
        /// Non-numeric text throws in Convert.ToInt32 and is reported through ClassErreur, leaving
        /// the filter as it was.
        /// </summary>
        private void FiltrerId()
        {

            try
            {

                if (id_ultraTextEditor1.Text.Trim().Length == 0)
                {

                    ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["art_id"].FilterConditions.Clear();
                    return;

                }



                int id = Convert.ToInt32(id_ultraTextEditor1.Text);




                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["art_id"].FilterConditions.Clear();
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["art_id"].FilterConditions.Add(FilterComparisionOperator.Equals, id);


            }
            catch (Exception r)
            {

                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }






        }











        #region evenements
        /// <summary>
        /// The first Raz loads all tables and sets the idle state once the form loads.
        /// </summary>
        private void Form_promos_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Modif_toolStripButton_Click(object sender, EventArgs e)
        {
            Modifier();
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nouveau();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Annul_toolStripButton1_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        /// <summary>
        /// Highlights in yellow any article row whose promo percentage or price receives a non-null
        /// value. Clearing the value does not remove the colour.
        /// </summary>
        private void UltraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {

                if (e.Cell.Column.Key == "ep_pourc" || e.Cell.Column.Key == "ep_prix")
                {

                    if (e.Cell.Value != DBNull.Value)
                    {

                        e.Cell.Row.Appearance.BackColor = Color.Yellow;

                    }

                }



            }
            catch (Exception r)
            {

                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// On Enter in a percentage or price cell, the text is converted to a decimal after dots
        /// are replaced by commas, and Convert.ToDecimal reads the result under the current
        /// culture. Example: "12.5" becomes "12,5". Bad input shows a message, and the cursor still
        /// moves on.
        /// </summary>
        private void UltraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (ultraGrid1.ActiveCell.Column.Key == "ep_pourc" || ultraGrid1.ActiveCell.Column.Key == "ep_prix")
                {

                    if (ultraGrid1.ActiveCell.Text != "")
                    {

                        try
                        {
                            ultraGrid1.ActiveCell.Value = Convert.ToDecimal(ultraGrid1.ActiveCell.Text.Replace(".", ","));
                        }
                        catch (Exception r)
                        {

                            MessageBox.Show("ERREUR dans la saisie! Vous devez saisir un nombre decimal !\n" + r.ToString());


                        }


                    }
                }

                // Enter is swallowed and replaced by a Tab, so it moves to the next cell.
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Tab)
            {
                // Tab on the last column of any row except the last jumps to the first cell of the
                // next row.
                if (ultraGrid1.ActiveCell.Column.Index == this.ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1 && this.ultraGrid1.ActiveRow.Index < this.ultraGrid1.Rows.Count - 1)
                {
                    ultraGrid1.ActiveCell = this.ultraGrid1.Rows[this.ultraGrid1.ActiveRow.Index + 1].Cells[0];
                }

            }
        }

        #endregion
    }
}
