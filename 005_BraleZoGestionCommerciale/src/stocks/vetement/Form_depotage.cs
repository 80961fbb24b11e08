/*
 * Runs the clothing unloading ("dépotage") check of a purchase invoice, one parcel at a time. At
 * load, the toolbar dropdown is filled with invoices that still need checking. Picking one stores
 * _fac_id and enables parcel entry. charger_colis then builds a two-level grid: article rows in
 * band 0, and beneath each clothing article a child band keyed by the article id, with one row per
 * colour and one int column per size. Rows come from saved elem_depotage lines or, failing that,
 * from the invoice's elem_achat lines. enregistrer_colis rewrites the parcel's elem_depotage rows
 * in one transaction and opens label printing. When every invoice parcel is validated, depotage
 * can be marked 'O' and the invoice lines rebuilt from it. The flags init and _message_suppr mute
 * the total recalculation and the delete prompt while code fills or clears the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using UltraWinGrid = Infragistics.Win.UltraWinGrid;
using UltraWinDataSource = Infragistics.Win.UltraWinDataSource;
using UltraWinEditors = Infragistics.Win.UltraWinEditors;

namespace BraleZo.GestionCommerciale.stocks.vetement
{
    /// <summary>
    /// Formulaire de dépotage pour les vetements
    /// </summary>
    public class Form_depotage : System.Windows.Forms.Form
    {

        #region definitions
        private int _fac_id;
        /// <summary>
        /// True while charger_fac and charger_depotage write cells, so ultraGrid_AfterCellUpdate
        /// skips its per-cell summing. charger_colis and the user's own edits run with it false, so
        /// every quantity written there refreshes the totals and the parent Quantité.
        /// </summary>
        private bool init;
        /// <summary>
        /// When true, each colour gets nb_set rows labelled "&lt;colour&gt; / set i" followed by a
        /// bold, disabled TOTAL row tagged "N". When false, each colour gets nb_set rows with no
        /// suffix and no TOTAL row.
        /// </summary>
        private bool _utilise_set;
        /// <summary>
        /// Remembers the last action of reduire. It starts false, so the first click on
        /// Etendre/Réduire collapses every row and the next click expands them again.
        /// </summary>
        private bool _est_reduit;
        /// <summary>
        /// One search dialog kept for the life of the form. chercher_ref calls its raz before each
        /// use, then reads _art_id and _art_libelle once it closes with OK.
        /// </summary>
        private Form_recherche_ref_modele_vetement rech = new Form_recherche_ref_modele_vetement(false);
        /// <summary>
        /// Highest column index that is not a size column. Child bands are built in the order
        /// Article (0), coul_id (1), Couleur (2), so sizes start at index 3. The summing and label
        /// code only uses columns whose index is greater than this value.
        /// </summary>
        private int nb_col_pas_compt = 2; // nombre de colonnes hors compatage
        /// <summary>
        /// Rows created per colour when a child band is filled. It changes only through
        /// set_ultraNumericEditor1 (1 to 100), and only grids built after the change use the new
        /// value.
        /// </summary>
        private int nb_set = 1; // nombre de set commandés
        /// <summary>
        /// Read by ultraGrid_BeforeRowsDeleted. vider_grille sets it to false while it removes rows
        /// one by one, so clearing the grid asks no question per row.
        /// </summary>
        private bool _message_suppr = true; // = true si affichage message confirmation suppression ligne
        /// <summary>
        /// Parcel currently being entered; an empty string means none. charger_colis, ajouter_colis
        /// and voir_colis_non_traites set it. chercher_ref copies it into each new article row, and
        /// enregistrer_colis writes it as ed_colis. enregistrer_colis refuses to save while it is
        /// empty.
        /// </summary>
        private string _colis = ""; // n° du colis
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        /// <summary>
        /// WIN : Groupbox remplissage colis
        /// </summary>
        public UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// WIN : Groupbox grille
        /// </summary>
        public UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Band 0 holds Colis, art_id (hidden), Article and Quantité. The load methods add child
        /// bands at run time, named after the article id, each with Article, hidden coul_id,
        /// Couleur and one int column per taille_id.
        /// </summary>
        private UltraWinGrid.UltraGrid ultraGrid;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        private ToolStripButton enr_toolStripButton1;
        /// <summary>
        /// Data source behind ultraGrid. The load methods add one child band per article id to its
        /// root band. The grid takes its band layout from this source, which is why bands are added
        /// here and then reached through ultraGrid.DisplayLayout.Bands[key].
        /// </summary>
        private UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// WIN : zone de recherche article
        /// </summary>
        public UltraWinEditors.UltraTextEditor rech_ultraTextEditor;
        /// <summary>
        /// WIN : label recherche
        /// </summary>
        protected internal UltraLabel ultraLabel21;
        private UltraButton coul_ultraButton1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        /// <summary>
        /// Holds one item per invoice returned by charger_fac_non_valid. Each item's Tag is the
        /// invoice id as a string, which fac_non_valid_toolStripMenuItem1_Click parses back. The
        /// guards elsewhere open this dropdown when no invoice is chosen.
        /// </summary>
        private ToolStripDropDownButton non_valid_toolStripDropDownButton1;
        /// <summary>
        /// Groupbox label date facture et n° facture
        /// </summary>
        public UltraGroupBox fac_ultraGroupBox4;
        private UltraLabel fac_ultraLabel1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton etiq_toolStripButton1;
        /// <summary>
        /// Sets nb_set through its ValueChanged handler. The designer limits it to 1..100 and
        /// starts it hidden at 1.
        /// </summary>
        private UltraWinEditors.UltraNumericEditor set_ultraNumericEditor1;
        /// <summary>
        /// WIN : nbr set 
        /// </summary>
        protected internal UltraLabel ultraLabel1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton red_toolStripButton1;
        /// <summary>
        /// WIN : label n° colis
        /// </summary>
        protected internal UltraLabel ultraLabel2;
        /// <summary>
        /// WIN : bouton validation colis
        /// </summary>
        private UltraButton enr_colis_ultraButton1;
        /// <summary>
        /// WIN : Bouton identification colis non traités
        /// </summary>
        private UltraButton colis_non_traites_ultraButton1;
        private UltraButton ultraButton1;
        private ToolStripButton compare_toolStripButton1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton art_toolStripButton1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem coul_toolStripMenuItem1;
        private UltraButton ultraButton2;
        /// <summary>
        /// WIN : Textbox n° colis
        /// </summary>
        public UltraWinEditors.UltraTextEditor colis_ultraTextEditor1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton valid_depot_toolStripButton1;
        #endregion

        #region constructeurs
        /// <summary>
        /// créér le formulaire 
        /// </summary>
        public Form_depotage()
        {
            // The parameterless form leaves _fac_id at 0, so nothing about parcels can be loaded
            // or saved until an invoice is picked from the dropdown.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
     
        /// <summary>
        /// créér le formulaire avec le n° de facture
        /// </summary>
        /// <param name="fac_id"></param>
        public Form_depotage(int fac_id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // The id is only stored here. Form_depotage_Load still runs raz, which fills the
            // dropdown and disables ultraGroupBox1, so parcel entry stays disabled until an
            // invoice is clicked in the dropdown.
            _fac_id = fac_id;
        }
        #endregion

        #region methodes

        #region general

        /// <summary>
        /// raz de l'ecran
        /// </summary>
        private void raz()
        {
            try
            {
                // Runs once from Form_depotage_Load. Disabling ultraGroupBox1 keeps the parcel box
                // and the article search unusable until charger_infos_fac enables them after an
                // invoice is chosen.
                charger_fac_non_valid();
                ultraGroupBox1.Enabled = false;
            }
            catch (Exception er)
            {
                // Every method in this form follows this pattern. The exception text is logged
                // through ClassErreur.Erreur with the current company name and Program.maj, and it
                // is not rethrown. Callers therefore continue with whatever state the failed
                // method left behind.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// vider la grille de resultat
        /// </summary>
        private void vider_grille()
        {
            // Clearing _colis means enregistrer_colis refuses to save until another parcel number
            // is set. charger_colis sets it again right after calling this method. Child bands and
            // their columns are not removed, only rows.
            try
            {
                // vider controle
                _colis = "";
                // Without this, BeforeRowsDeleted would ask the user to confirm each row removed.
                // The flag is set back to true once the grid is empty.
                _message_suppr = false;
                // The method always deletes index 0 because the collection shrinks after each
                // delete, so the loop stops when no rows remain. Delete(false) asks the grid for
                // no prompt of its own.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }
                _message_suppr = true;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// charger les factures non validés
        /// </summary>
        private void charger_fac_non_valid()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
                // First branch: invoices whose fa_enregistrement is null or below 1000. Second
                // branch: invoices with a depotage row whose depot_valide is still null, and whose
                // fa_enregistrement is null or above 1000. The value 1000 itself matches neither
                // branch. UNION drops invoices found by both branches, and the oldest invoice date
                // comes first.
                bd.Cmd.CommandText = "select fa_id,fa_date_facture,fa_ref_fac,pers_nom+' '+pers_prenom as fourn " +
                    " from facture_achat join fournisseur on fa_fournisseur=fourn_id " +
                    " join personne on fourn_pers=pers_id " +
                    " where fa_enregistrement is null or fa_enregistrement<1000 " +
                    " union " +
                    " select fa_id,fa_date_facture,fa_ref_fac,pers_nom+' '+pers_prenom as fourn " +
                    " from facture_achat join fournisseur on fa_fournisseur=fourn_id " +
                    " join personne on fourn_pers=pers_id " +
                    " join depotage on depot_fac=fa_id and depot_valide is null " +
                    " where fa_enregistrement is null or fa_enregistrement>1000 " +
                    " order by fa_date_facture asc ";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Each item text has the form "Id : 12 Fournisseur : <nom prénom> Date : <short
                // date> Ref : <ref>". The date goes through Convert.ToDateTime, so a null
                // fa_date_facture would throw and stop the loop at that invoice.
                foreach (DataRow rw in dt.Rows)
                {
                    // Ajoute dynamiquement un bouton / menu item à non_valid_toolStripDropDownButton1
                    string label = "Id : " + rw["fa_id"].ToString() + " Fournisseur : " + rw["fourn"].ToString() +
                        " Date : " + Convert.ToDateTime(rw["fa_date_facture"]).ToShortDateString() +
                        " Ref : " + rw["fa_ref_fac"].ToString();
                    // Every item shares one click handler, which tells items apart through Tag.
                    // The collection is not cleared first. raz is the only caller and runs once at
                    // load.
                    non_valid_toolStripDropDownButton1.DropDownItems.Add(
                    label,
                    null,
                    fac_non_valid_toolStripMenuItem1_Click);

                    // Écrit le tag dans l'élément qui vient d'être ajouté
                    non_valid_toolStripDropDownButton1.DropDownItems[
                        non_valid_toolStripDropDownButton1.DropDownItems.Count - 1
                    ].Tag = rw["fa_id"].ToString();

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// ouverture d'une facture non valide
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fac_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // sender is the clicked dropdown item. Its Tag gives the invoice id, and its text
                // becomes the header label. Imprimer later reuses that label as the printed
                // document name and page header.
                _fac_id = Convert.ToInt32(((ToolStripItem)sender).Tag);
                fac_ultraLabel1.Text = ((ToolStripMenuItem)sender).Text;
                // Passes the same id again together with bon=false. charger_infos_fac itself
                // queries with the _fac_id field set on the line above.
                charger_infos_fac(Convert.ToInt32(((ToolStripItem)sender).Tag), false);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// charger la facture avec le bl aux prix facturés ou sans le bl aux prix achats
        /// </summary>
        /// <param name="fac_id"></param>
        /// <param name="bon"></param>
        private void charger_fac(int fac_id, bool bon)
        {
            try
            {
                // Raising init stops ultraGrid_AfterCellUpdate from summing while many cells are
                // written. It is lowered again at the end of the try block.
                init = true;
                // Only the bon=false path loads anything. With bon=true the method just toggles
                // init.
                if (!bon)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                    Class_var.Get_serveur(), Class_var.Get_instance());
                    // list des articles pour les lignes facture
                    bd.Cmd.CommandText = " select * from elem_achat where ea_fac=@fac order by ea_ligne asc,ea_colis asc";

                    // @art and @coul are registered as DBNull up front, so that each later colour
                    // or size query only has to set Parameters["@art"].Value before running on the
                    // same command.
                    bd.AjouterParam("@fac", fac_id);
                    bd.AjouterParam("@art", DBNull.Value);
                    bd.AjouterParam("@coul", DBNull.Value);
                    DataTable dt_achat = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_achat);
                    int id_art_ref = 0;
                    string colis_ref = "";
                    string colis = "";
                    // Groups invoice lines into parent rows. A new parent row starts when the
                    // article id or the current parcel changes from the previous line, and a blank
                    // ea_colis keeps the last parcel seen. Example: lines (art 5, colis A), (art
                    // 5, blank), (art 7, A) give two parent rows, 5/A and 7/A. Only lines next to
                    // each other merge; the same article appearing after another article starts a
                    // new row.
                    foreach (DataRow dr in dt_achat.Rows)
                    {
                        if (dr["ea_colis"].ToString().Trim() != "")
                        {
                            colis = dr["ea_colis"].ToString();
                        }
                        if (Convert.ToInt32(dr["ea_art"]) != id_art_ref || colis != colis_ref)
                        {
                            // remplir la liste de l'entrée stock
                            UltraGridRow ur = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            id_art_ref = Convert.ToInt32(dr["ea_art"]);
                            ClassArticle art = new ClassArticle(id_art_ref, false, bd);
                            colis_ref = colis;
                            ur.Cells["Colis"].Value = colis_ref;
                            ur.Cells["art_id"].Value = id_art_ref;
                            ur.Cells["Article"].Value = art.art_libelle;
                            // Type "V" articles are entered by colour and size in the child band.
                            // Their Quantité is disabled here and is later filled by
                            // ultraGrid_AfterCellUpdate as the sum of the child cells.
                            if (art.art_type == "V")
                            {
                                ur.Cells["Quantité"].Activation = Activation.Disabled;
                                // Colours and sizes come only from the prop_vetement rows of this
                                // article, so the grid offers just the combinations that exist in
                                // the catalogue. Sizes are ordered by taille_ordre, with taille_id
                                // breaking ties. Both queries reuse the same command with @art
                                // changed.
                                bd.Cmd.CommandText = "select distinct coul_id,coul_libelle from couleur " +
                                    " join prop_vetement on coul_id=pv_couleur and pv_art=@art " +
                                    " order by coul_libelle asc ";
                                bd.Cmd.Parameters["@art"].Value = id_art_ref;
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                DataTable dt_coul = new DataTable();
                                bd.DataAdapter.Fill(dt_coul);
                                bd.Cmd.CommandText = "select distinct taille_id,taille_libelle,taille_ordre from taille " +
                                    " join prop_vetement on taille_id=pv_taille and pv_art=@art " +
                                    " order by taille_ordre asc ,taille_id asc ";
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                DataTable dt_taille = new DataTable();
                                bd.DataAdapter.Fill(dt_taille);
                                foreach (DataRow dr2 in dt_coul.Rows)
                                {
                                    // The child band key is the article id as text. Because the
                                    // band is added to the root band of ultraDataSource1, it
                                    // exists for every parent row once created. Its columns are
                                    // therefore built only the first time an article appears, and
                                    // a later grid reuses them after vider_grille.
                                    string cle = id_art_ref.ToString();
                                    if (!ur.ChildBands.Exists(cle))
                                    {
                                        ultraDataSource1.Band.ChildBands.Add(cle);
                                        var UGC_art = ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Article");
                                        UGC_art.CellActivation = Activation.Disabled;
                                        UGC_art.Width = ultraGrid.DisplayLayout.Bands[0].Columns["Article"].Width;
                                        ultraGrid.DisplayLayout.Bands[cle].Columns.Add("coul_id").Hidden = true;
                                        ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Couleur").CellActivation = Activation.Disabled;
                                        foreach (DataRow dr3 in dt_taille.Rows)
                                        {
                                            // Column key = taille_id and caption = taille_libelle.
                                            // enregistrer_colis parses the key back to an int for
                                            // @taille, and the DataTable filters in charger_colis
                                            // and charger_depotage use it as the pv_taille value.
                                            // Typing the column as int makes the grid accept only
                                            // whole numbers.
                                            var col = ultraGrid.DisplayLayout.Bands[cle].Columns.Add(dr3["taille_id"].ToString(), dr3["taille_libelle"].ToString());
                                            col.Width = 60;
                                            col.CellAppearance.TextHAlign = HAlign.Center;
                                            col.DataType = typeof(int);
                                        }
                                    }
                                    // Example: with nb_set=2, _utilise_set true and the colour
                                    // "Rouge", this loop adds "Rouge / set 1" and "Rouge / set 2",
                                    // then the block below adds the TOTAL row for Rouge.
                                    for (int i = 1; i <= nb_set; i++)
                                    {
                                        UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[cle].AddNew();
                                        ugr.Cells["coul_id"].Value = dr2["coul_id"];
                                        ugr.Cells["Couleur"].Value = _utilise_set ? dr2["coul_libelle"].ToString() + " / set " + i.ToString() : dr2["coul_libelle"].ToString();
                                        ugr.Cells["Article"].Value = ur.Cells["Article"].Value.ToString();
                                    }
                                    if (_utilise_set)
                                    {
                                        // The TOTAL row is tagged "N". ultraGrid_AfterCellUpdate
                                        // writes per-size sums into it, and imprim_etiquettes
                                        // skips it. Its Disabled activation stops edits, and
                                        // enregistrer_colis skips it because its cells cannot
                                        // enter edit mode.
                                        UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[cle].AddNew();
                                        ugr.Cells["coul_id"].Value = dr2["coul_id"];
                                        ugr.Cells["Couleur"].Value = dr2["coul_libelle"].ToString();
                                        ugr.Cells["Article"].Value = ur.Cells["Article"].Value.ToString() + " / TOTAL ";
                                        ugr.CellAppearance.BackColor = Color.LemonChiffon;
                                        ugr.Tag = "N";
                                        ugr.CellAppearance.FontData.Bold = DefaultableBoolean.True;
                                        ugr.Activation = Activation.Disabled;
                                    }
                                }
                            }
                        }
                    }

                }
                init = false;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// charger les informations manquantes sur la facture : nottament les colis non encore traités
        /// </summary>
        private void charger_infos_fac(int fac_id, bool bon)
        {
            try
            {
                // The query lists parcel numbers from elem_achat that appear in no depotage line
                // marked ed_valide='O' for this invoice. An empty result means every parcel has
                // been validated, and the user is offered to close the depotage.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
                // test articles déposés sur cette facture
                bd.Cmd.CommandText = "select distinct ea_colis from elem_achat where ea_colis not in " +
                    " (select distinct ed_colis from elem_depotage join depotage on ed_depotage=depot_id " +
                    " and depot_fac=@fac and ed_valide='O') " +
                    " and ea_colis is not null " +
                    " order by ea_colis asc ";
                bd.AjouterParam("@fac", _fac_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    if ( MessageBox.Show("L'ensemble des colis de la facture a été validé !" + "\n" +
                        "Vous pouvez valider ce dépotage. Souhaitez vous le faire maintenant ?", "VALIDATION DEPOTAGE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) 
                    {
                        // The connection is opened by hand because ExecuteNonQuery needs an open
                        // connection, whereas DataAdapter.Fill opens and closes a closed
                        // connection by itself. All depotage headers of the invoice are marked
                        // 'O'.
                        bd.Cmd.CommandText = "update depotage set depot_valide='O' where depot_fac=@fac";
                        bd.Cmd.Connection.Open();
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Le formulaire de dépotage,a été validé correctement." + "\n" +
                        "Souhaitez vous voir le comparatif des quantités par rapport à la facture","COMPARATIF FACTURE", MessageBoxButtons.YesNo);
                    }

                }
                // The parcel area is enabled whatever the answer to the prompts, and the cursor
                // goes to the parcel number box so a parcel can be scanned or typed straight away.
                ultraGroupBox1.Enabled = true;
                colis_ultraTextEditor1.Focus();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// chercher la reference désigné
        /// </summary>
        private void chercher_ref()
        {
            try
            {
                // raz clears the dialog left from the previous search, and the text typed in the
                // search box is passed in trimmed. Nothing is added unless the dialog closes with
                // OK.
                rech.raz();
                rech.rech_ultraTextEditor.Text = rech_ultraTextEditor.Text.Trim();
                if (rech.ShowDialog() == DialogResult.OK)
                {
                    // The new article row takes the current _colis, which is an empty string if no
                    // parcel has been loaded or created yet.
                    UltraGridRow ur = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ur.Cells["art_id"].Value = rech._art_id;
                    ur.Cells["Article"].Value = rech._art_libelle;
                    ur.Cells["colis"].Value = _colis;
                    ClassArticle art = new ClassArticle(rech._art_id, false);
                    if (art.art_type == "V")
                    {
                        ur.Cells["Quantité"].Activation = Activation.Disabled;
                        ClassBD pBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                        Class_var.Get_serveur(), Class_var.Get_instance());
                        pBD.Cmd.CommandText = "select distinct coul_id,coul_libelle from couleur " +
                            " join prop_vetement on coul_id=pv_couleur and pv_art=@art " +
                            " order by coul_libelle asc ";
                        pBD.AjouterParam("@art", rech._art_id);
                        pBD.DataAdapter.SelectCommand = pBD.Cmd;
                        DataTable dt_coul = new DataTable();
                        pBD.DataAdapter.Fill(dt_coul);
                        pBD.Cmd.CommandText = "select distinct taille_id,taille_libelle,taille_ordre from taille " +
                            " join prop_vetement on taille_id=pv_taille and pv_art=@art " +
                            " order by taille_ordre asc  ,taille_id asc";
                        pBD.DataAdapter.SelectCommand = pBD.Cmd;
                        DataTable dt_taille = new DataTable();
                        pBD.DataAdapter.Fill(dt_taille);
                        // ur_stockage keeps the first child row created (first colour, set 1) so
                        // the cursor can be placed there after the band is built. compteur counts
                        // the colours already handled.
                        UltraGridRow ur_stockage = null;
                        int compteur = 0;
                        foreach (DataRow dr in dt_coul.Rows)
                        {
                            int k = rech._art_id;

                            string cle = k.ToString();
                            if (!ur.ChildBands.Exists(cle))
                            {
                                ultraDataSource1.Band.ChildBands.Add(cle);
                                var UGC_art = ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Article");
                                UGC_art.CellActivation = Activation.Disabled;
                                UGC_art.Width = ultraGrid.DisplayLayout.Bands[0].Columns["Article"].Width;
                                ultraGrid.DisplayLayout.Bands[cle].Columns.Add("coul_id").Hidden = true;
                                ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Couleur").CellActivation = Activation.Disabled;
                                foreach (DataRow dr2 in dt_taille.Rows)
                                {
                                    var col = ultraGrid.DisplayLayout.Bands[cle].Columns.Add(dr2["taille_id"].ToString(), dr2["taille_libelle"].ToString());
                                    col.Width = 60;
                                    col.CellAppearance.TextHAlign = HAlign.Center;
                                    col.DataType = typeof(int);
                                }
                            }
                            // These rows are built the same way as in charger_fac: nb_set rows per
                            // colour, plus a TOTAL row when _utilise_set is true. Only the first
                            // pass (compteur 0, i 1) records ur_stockage.
                            for (int i = 1; i <= nb_set; i++)
                            {
                                UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[cle].AddNew();
                                if (compteur == 0 && i == 1) { ur_stockage = ugr; }
                                ugr.Cells["coul_id"].Value = dr["coul_id"];
                                ugr.Cells["Couleur"].Value = _utilise_set ? dr["coul_libelle"].ToString() + " / set " + i.ToString() : dr["coul_libelle"].ToString();
                                ugr.Cells["Article"].Value = ur.Cells["Article"].Value.ToString();
                            }
                            if (_utilise_set)
                            {
                                UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[cle].AddNew();
                                ugr.Cells["coul_id"].Value = dr["coul_id"];
                                ugr.Cells["Couleur"].Value = dr["coul_libelle"].ToString();
                                ugr.Cells["Article"].Value = ur.Cells["Article"].Value.ToString() + " / TOTAL ";
                                ugr.CellAppearance.BackColor = Color.LemonChiffon;
                                ugr.Tag = "N";
                                ugr.CellAppearance.FontData.Bold = DefaultableBoolean.True;
                                ugr.Activation = Activation.Disabled;
                            }
                            compteur++;
                        }
                        //placer le curseur dans la prmière cellule disponible;
                        if (ur_stockage != null)
                        {
                            // Couleur is disabled, so activating it fires
                            // ultraGrid_AfterCellActivate. That handler sends TAB until an
                            // editable cell is reached, which leaves the cursor on the first size
                            // cell of the first colour.
                            ultraGrid.Focus();
                            ur_stockage.Cells["Couleur"].Activate();
                        }
                    }
                    else
                    {
                        // A non-clothing article has no child band, so typing goes straight into
                        // its Quantité cell.
                        ur.Cells["Quantité"].Activate();
                    }

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// ajouter une couleur au set en cours
        /// </summary>
        private void ajouter_coul()
        {
            try
            {
                // Needs an active row. A child row has no art_id cell, so the code moves up to its
                // parent first and then reads the article id and label from the band-0 row.
                if (ultraGrid.Rows.Count > 0 && ultraGrid.ActiveRow != null)
                {
                    if (ultraGrid.ActiveRow.Band.Index > 0) { ultraGrid.ActiveRow.ParentRow.Activate(); }
                    UltraGridRow ur = ultraGrid.ActiveRow;
                    using (Form_choix_couleur fc = new Form_choix_couleur(Convert.ToInt32(ur.Cells["art_id"].Value),
                        ur.Cells["Article"].Value.ToString(), false))
                    {
                        if (fc.ShowDialog() == DialogResult.OK)
                        {
                            string cle = ur.Cells["art_id"].Value.ToString();
                            // When the band does not exist yet, its columns are built from the
                            // size table the colour dialog exposes, in the same order as in the
                            // load methods, so nb_col_pas_compt still marks the last non-size
                            // column.
                            if (!ur.ChildBands.Exists(cle))
                            {
                                ultraDataSource1.Band.ChildBands.Add(cle);
                                var UGC_art = ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Article");
                                UGC_art.Width = ultraGrid.DisplayLayout.Bands[0].Columns["Article"].Width;
                                UGC_art.CellActivation = Activation.Disabled;
                                ultraGrid.DisplayLayout.Bands[cle].Columns.Add("coul_id").Hidden = true;
                                ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Couleur").CellActivation = Activation.Disabled;
                                foreach (DataRow dr in fc._dt_taille.Rows)
                                {
                                    var col = ultraGrid.DisplayLayout.Bands[cle].Columns.Add(dr["taille_id"].ToString(), dr["taille_libelle"].ToString());
                                    col.Width = 60;
                                    col.CellAppearance.TextHAlign = HAlign.Center;
                                    col.DataType = typeof(int);
                                }
                            }
                            // Exactly one row is added for the chosen colour. It gets no set
                            // suffix and no TOTAL row, whatever nb_set or _utilise_set hold.
                            UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[cle].AddNew();
                            ugr.Cells["coul_id"].Value = fc._coul_id;
                            ugr.Cells["Couleur"].Value = fc._coul_libelle;
                            ugr.Cells["Article"].Value = ur.Cells["Article"].Value.ToString();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un article !");
                }
                // Runs after both success and cancel. Focusing the search box also fires
                // rech_ultraTextEditor_Enter, which clears the box too.
                rech_ultraTextEditor.Text = "";
                rech_ultraTextEditor.Focus();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// ouvrir ecran de création d'un article
        /// </summary>
        private void creer_article()
        {
            try
            {
                // The article form is chosen by company type: the clothing form when _type_societe
                // is "vetement", the generic one otherwise. Both open modally, and the grid is not
                // reloaded afterwards.
                if (Class_societe._type_societe == "vetement")
                {
                    Form_fiche_article_vet fa = new Form_fiche_article_vet();
                    fa.ShowDialog();
                }
                else
                {
                    FormFicheArticle fa = new FormFicheArticle();
                    fa.ShowDialog();
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// voir les colis non encore traités
        /// </summary>
        private void voir_colis_non_traites()
        {
            try
            {
                // The dialog receives the current invoice id. On OK its chosen parcel fills the
                // parcel box and is loaded. Cancel leaves the grid untouched.
                BraleZo.GestionCommerciale.stocks.vetement.entree_stock.Form_liste_colis_non_valid fc = new
                    BraleZo.GestionCommerciale.stocks.vetement.entree_stock.Form_liste_colis_non_valid(_fac_id);
                if ( fc.ShowDialog() == DialogResult.OK)
                {
                    colis_ultraTextEditor1.Text = fc._colis;
                    charger_colis(fc._colis);
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// charger un colis
        /// </summary>
        /// <param name="num"></param>
        private void charger_colis(string num)
        {
            try
            {
                // Without an invoice, every query below would use @fac = 0, so the method stops
                // and opens the invoice dropdown instead.
                if (_fac_id == 0)
                {
                    MessageBox.Show("Vous devez d'abord sélectionner une facture !");
                    non_valid_toolStripDropDownButton1.ShowDropDown();
                    return;
                }
                // vider_grille resets _colis to "", so the parcel number is stored again right
                // after.
                vider_grille();
                _colis = num;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
                // elem_depotage is joined to the invoice's depotage header, and its ed_ref is
                // left-joined to prop_vetement to recover pv_couleur and pv_taille. Lines without
                // an ed_ref keep null colour and size, which suits rows for non-clothing articles.
                bd.Cmd.CommandText = " select * from elem_depotage join depotage on ed_depotage=depot_id " +
                    " and depot_fac=@fac left join prop_vetement on pv_art=ed_art and pv_ref=ed_ref  where ed_colis=@colis order by ed_ligne asc ";
                bd.AjouterParam("@colis", num);
                bd.AjouterParam("@fac", _fac_id);
                bd.AjouterParam("@art", DBNull.Value);
                bd.AjouterParam("@coul", DBNull.Value);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // Three outcomes. With no saved depotage lines the invoice lines are shown with
                // empty quantities. If the invoice has no such parcel either, the user may create
                // it. Otherwise the saved quantities are reloaded.
                if (dt.Rows.Count == 0)
                {
                    // on ne l'a pas trouvé en dépotage
                    // afficher l'ensemble des informations du colis issues de la facture
                    bd.Cmd.CommandText = " select * from elem_achat where ea_fac=@fac and ea_colis=@colis order by ea_ligne asc ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt_colis = new DataTable();
                    bd.DataAdapter.Fill(dt_colis);
                    if (dt_colis.Rows.Count == 0)
                    {
                        if (MessageBox.Show("Le colis n° " + num.ToString() + " n'a pas été trouvé ! " + "\n" +
                        "Vouler vous le créer ?", "CREATION COLIS", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) 
                        {
                            // Yes keeps num as the current parcel and moves to the article search,
                            // so every row of the new parcel is added by hand. No returns with the
                            // grid empty, although _colis still holds num.
                            ajouter_colis(num);
                        }
                        else
                        {
                            colis_ultraTextEditor1.Focus();
                            return;
                        }
                    }
                    else
                    {
                        // place le n° de colis
                        _colis = num;

                        int id_art_ref = 0;
                        string colis_ref = "";
                        string colis = "";
                        // Same grouping as charger_fac, but only for this parcel. Cells are
                        // created empty; the invoice quantities are not copied in.
                        foreach (DataRow dr in dt_colis.Rows)
                        {
                            if (dr["ea_colis"].ToString().Trim() != "")
                            {
                                colis = dr["ea_colis"].ToString();
                            }
                            if (Convert.ToInt32(dr["ea_art"]) != id_art_ref || colis != colis_ref)
                            {
                                // remplir la liste de l'entrée stock
                                UltraGridRow ur = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                id_art_ref = Convert.ToInt32(dr["ea_art"]);
                                ClassArticle art = new ClassArticle(id_art_ref, false, bd);
                                colis_ref = colis;
                                ur.Cells["Colis"].Value = colis_ref;
                                ur.Cells["art_id"].Value = id_art_ref;
                                ur.Cells["Article"].Value = art.art_libelle;
                                if (art.art_type == "V")
                                {
                                    ur.Cells["Quantité"].Activation = Activation.Disabled;
                                    bd.Cmd.CommandText = "select distinct coul_id,coul_libelle from couleur " +
                                        " join prop_vetement on coul_id=pv_couleur and pv_art=@art " +
                                        " order by coul_libelle asc ";
                                    bd.Cmd.Parameters["@art"].Value = id_art_ref;
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    DataTable dt_coul = new DataTable();
                                    bd.DataAdapter.Fill(dt_coul);
                                    bd.Cmd.CommandText = "select distinct taille_id,taille_libelle,taille_ordre from taille " +
                                        " join prop_vetement on taille_id=pv_taille and pv_art=@art " +
                                        " order by taille_ordre asc ,taille_id asc ";
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    DataTable dt_taille = new DataTable();
                                    bd.DataAdapter.Fill(dt_taille);
                                    foreach (DataRow dr2 in dt_coul.Rows)
                                    {
                                        string cle = id_art_ref.ToString();
                                        if (!ur.ChildBands.Exists(cle))
                                        {
                                            ultraDataSource1.Band.ChildBands.Add(cle);
                                            var UGC_art = ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Article");
                                            UGC_art.CellActivation = Activation.Disabled;
                                            UGC_art.Width = ultraGrid.DisplayLayout.Bands[0].Columns["Article"].Width;
                                            ultraGrid.DisplayLayout.Bands[cle].Columns.Add("coul_id").Hidden = true;
                                            ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Couleur").CellActivation = Activation.Disabled;
                                            foreach (DataRow dr3 in dt_taille.Rows)
                                            {
                                                var col = ultraGrid.DisplayLayout.Bands[cle].Columns.Add(dr3["taille_id"].ToString(), dr3["taille_libelle"].ToString());
                                                col.Width = 60;
                                                col.CellAppearance.TextHAlign = HAlign.Center;
                                                col.DataType = typeof(int);
                                            }
                                        }
                                        for (int i = 1; i <= nb_set; i++)
                                        {
                                            UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[cle].AddNew();
                                            ugr.Cells["coul_id"].Value = dr2["coul_id"];
                                            ugr.Cells["Couleur"].Value = _utilise_set ? dr2["coul_libelle"].ToString() + " / set " + i.ToString() : dr2["coul_libelle"].ToString();
                                            ugr.Cells["Article"].Value = ur.Cells["Article"].Value.ToString();
                                        }
                                        if (_utilise_set)
                                        {
                                            UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[cle].AddNew();
                                            ugr.Cells["coul_id"].Value = dr2["coul_id"];
                                            ugr.Cells["Couleur"].Value = dr2["coul_libelle"].ToString();
                                            ugr.Cells["Article"].Value = ur.Cells["Article"].Value.ToString() + " / TOTAL ";
                                            ugr.CellAppearance.BackColor = Color.LemonChiffon;
                                            ugr.Tag = "N";
                                            ugr.CellAppearance.FontData.Bold = DefaultableBoolean.True;
                                            ugr.Activation = Activation.Disabled;
                                        }

                                    }

                                }
                            }
                        }
                    }

                }
                else
                {
                    // The validated state is read from the first saved line only. ToUpper makes a
                    // lowercase 'o' count too. Declining returns with the grid already emptied by
                    // vider_grille.
                    bool valide = dt.Rows[0]["ed_valide"].ToString().Trim().ToUpper() == "O" ? true : false;
                    if (valide)
                    {
                        if (MessageBox.Show("Ce colis a déjà été validé. Êtes vous sûr(e) de vouloir le modifier ? ", 
                            "MODIFIFACTION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) 
                        {
                            colis_ultraTextEditor1.Focus();
                            return;
                        }
                    }
                    // on l'a trouvé en dépotage on remplit la grille
                    int id_art_ref = 0;
                    string colis_ref = "";
                    string colis = "";
                    // place le n° de colis
                    _colis = num;

                    // The saved line number is part of the break test. Two lines of the same
                    // article in one parcel, for example ed_ligne 1 and 3, therefore stay two
                    // parent rows, just as enregistrer_colis numbered them.
                    int ed_ligne_ref = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["ed_colis"].ToString().Trim() != "")
                        {
                            colis = dr["ed_colis"].ToString();
                        }
                        if (Convert.ToInt32(dr["ed_art"]) != id_art_ref || colis != colis_ref || 
                            ed_ligne_ref != Convert.ToInt32(dr["ed_ligne"]))
                        {
                            ed_ligne_ref = Convert.ToInt32(dr["ed_ligne"]);
                            // remplir la liste de l'entrée stock
                            UltraGridRow ur = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            id_art_ref = Convert.ToInt32(dr["ed_art"]);
                            ClassArticle art = new ClassArticle(id_art_ref, false, bd);
                            colis_ref = colis;
                            ur.Cells["Colis"].Value = colis_ref;
                            ur.Cells["art_id"].Value = id_art_ref;
                            ur.Cells["Article"].Value = art.art_libelle;
                            if (art.art_type == "V")
                            {
                                ur.Cells["Quantité"].Activation = Activation.Disabled;
                                bd.Cmd.CommandText = "select distinct coul_id,coul_libelle from couleur " +
                                    " join prop_vetement on coul_id=pv_couleur and pv_art=@art " +
                                    " order by coul_libelle asc ";
                                bd.Cmd.Parameters["@art"].Value = id_art_ref;
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                DataTable dt_coul = new DataTable();
                                bd.DataAdapter.Fill(dt_coul);
                                bd.Cmd.CommandText = "select distinct taille_id,taille_libelle,taille_ordre from taille " +
                                    " join prop_vetement on taille_id=pv_taille and pv_art=@art " +
                                    " order by taille_ordre asc ,taille_id asc ";
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                DataTable dt_taille = new DataTable();
                                bd.DataAdapter.Fill(dt_taille);
                                foreach (DataRow dr2 in dt_coul.Rows)
                                {
                                    string cle = id_art_ref.ToString();
                                    if (!ur.ChildBands.Exists(cle))
                                    {
                                        ultraDataSource1.Band.ChildBands.Add(cle);
                                        var UGC_art = ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Article");
                                        UGC_art.CellActivation = Activation.Disabled;
                                        UGC_art.Width = ultraGrid.DisplayLayout.Bands[0].Columns["Article"].Width;
                                        ultraGrid.DisplayLayout.Bands[cle].Columns.Add("coul_id").Hidden = true;
                                        ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Couleur").CellActivation = Activation.Disabled;
                                        foreach (DataRow dr3 in dt_taille.Rows)
                                        {
                                            var col = ultraGrid.DisplayLayout.Bands[cle].Columns.Add(dr3["taille_id"].ToString(), dr3["taille_libelle"].ToString());
                                            col.Width = 60;
                                            col.CellAppearance.TextHAlign = HAlign.Center;
                                            col.DataType = typeof(int);
                                        }
                                    }
                                    for (int i = 1; i <= nb_set; i++)
                                    {
                                        UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[cle].AddNew();
                                        ugr.Cells["coul_id"].Value = dr2["coul_id"];
                                        ugr.Cells["Couleur"].Value = _utilise_set ? dr2["coul_libelle"].ToString() + " / set " + i.ToString() : dr2["coul_libelle"].ToString();
                                        ugr.Cells["Article"].Value = ur.Cells["Article"].Value.ToString();
                                        // Only editable, visible columns are filled. Article and
                                        // Couleur are disabled and coul_id is hidden, so in
                                        // practice only size columns are read back.
                                        foreach (UltraGridColumn ugc in ultraGrid.DisplayLayout.Bands[cle].Columns)
                                        {
                                            if (ugr.Cells[ugc.Index].CanEnterEditMode && !ugc.Hidden)
                                            {
                                                // Example filter: "ed_art=5 and pv_couleur=3 and
                                                // pv_taille=12 and ed_ligne=2". The column key is
                                                // the taille_id, which the left join exposes as
                                                // pv_taille.
                                                string filtre = "ed_art=" + id_art_ref.ToString() + " and pv_couleur="
                                                    + ugr.Cells["coul_id"].Value.ToString() + " and pv_taille=" + ugc.Key + 
                                                    " and ed_ligne=" + ed_ligne_ref.ToString();
                                                if (dt.Select(filtre).Length > 0)
                                                {
                                                    // init is false in this method, so each value
                                                    // written fires ultraGrid_AfterCellUpdate, which
                                                    // rebuilds the TOTAL rows and the parent Quantité.
                                                    // When nb_set is above 1, every set row of a colour
                                                    // receives the same saved value.
                                                    ugr.Cells[ugc.Index].Value = dt.Select(filtre)[0]["ed_qte"];
                                                }
                                            }
                                        }
                                        
                                    }
                                    if (_utilise_set)
                                    {
                                        UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[cle].AddNew();
                                        ugr.Cells["coul_id"].Value = dr2["coul_id"];
                                        ugr.Cells["Couleur"].Value = dr2["coul_libelle"].ToString();
                                        ugr.Cells["Article"].Value = ur.Cells["Article"].Value.ToString() + " / TOTAL ";
                                        ugr.CellAppearance.BackColor = Color.LemonChiffon;
                                        ugr.Tag = "N";
                                        ugr.CellAppearance.FontData.Bold = DefaultableBoolean.True;
                                        ugr.Activation = Activation.Disabled;
                                    }
                                }
                            }
                            else
                            {
                                // For a non-clothing article the quantity comes straight from the
                                // saved line that opened the parent row.
                                ur.Cells["Quantité"].Value = dr["ed_qte"];
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// charger la facture sur l'ensemble des colis traités
        /// </summary>
        private void charger_depotage()
        {
            try
            {
                // Same guard as charger_colis: with no invoice chosen, the user is sent back to
                // the invoice dropdown.
                if (_fac_id == 0)
                {
                    MessageBox.Show("Vous devez d'abord sélectionner une facture !");
                    non_valid_toolStripDropDownButton1.ShowDropDown();
                    return;
                }
                // init stays true for the whole fill, so quantities written below do not trigger
                // the summing in ultraGrid_AfterCellUpdate, and parent Quantité cells of clothing
                // articles are not recomputed by this load.
                init = true;
                vider_grille();
                // test articles déposés sur cette facture
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
                // Loads every saved line of the invoice, all parcels together. Sorting by parcel,
                // then line, keeps each parcel's lines next to each other for the grouping below.
                bd.Cmd.CommandText = " select * from elem_depotage join depotage on ed_depotage=depot_id " +
                    " and depot_fac=@fac left join prop_vetement on pv_art=ed_art and pv_ref=ed_ref  " +
                    "  order by ed_colis asc ,ed_ligne asc ";
                bd.AjouterParam("@fac", _fac_id);
                bd.AjouterParam("@art", DBNull.Value);
                bd.AjouterParam("@coul", DBNull.Value);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // When nothing has been saved yet, the whole invoice is shown from elem_achat,
                // grouped as in charger_fac, with empty quantity cells.
                if (dt.Rows.Count == 0)
                {
                    // on ne les a pas trouvés en dépotage
                    // afficher l'ensemble des informations issues de la facture
                    bd.Cmd.CommandText = " select * from elem_achat where ea_fac=@fac  order by ea_colis asc, ea_ligne asc ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt_colis = new DataTable();
                    bd.DataAdapter.Fill(dt_colis);

                    // With neither depotage lines nor invoice lines, the grid stays empty.
                    if (dt_colis.Rows.Count > 0)
                    {
                        int id_art_ref = 0;
                        string colis_ref = "";
                        string colis = "";
                        foreach (DataRow dr in dt_colis.Rows)
                        {
                            if (dr["ea_colis"].ToString().Trim() != "")
                            {
                                colis = dr["ea_colis"].ToString();
                            }
                            if (Convert.ToInt32(dr["ea_art"]) != id_art_ref || colis != colis_ref)
                            {
                                // remplir la liste de l'entrée stock
                                UltraGridRow ur = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                id_art_ref = Convert.ToInt32(dr["ea_art"]);
                                ClassArticle art = new ClassArticle(id_art_ref, false, bd);
                                colis_ref = colis;
                                ur.Cells["Colis"].Value = colis_ref;
                                ur.Cells["art_id"].Value = id_art_ref;
                                ur.Cells["Article"].Value = art.art_libelle;
                                if (art.art_type == "V")
                                {
                                    ur.Cells["Quantité"].Activation = Activation.Disabled;
                                    bd.Cmd.CommandText = "select distinct coul_id,coul_libelle from couleur " +
                                        " join prop_vetement on coul_id=pv_couleur and pv_art=@art " +
                                        " order by coul_libelle asc ";
                                    bd.Cmd.Parameters["@art"].Value = id_art_ref;
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    DataTable dt_coul = new DataTable();
                                    bd.DataAdapter.Fill(dt_coul);
                                    bd.Cmd.CommandText = "select distinct taille_id,taille_libelle,taille_ordre from taille " +
                                        " join prop_vetement on taille_id=pv_taille and pv_art=@art " +
                                        " order by taille_ordre asc ,taille_id asc ";
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    DataTable dt_taille = new DataTable();
                                    bd.DataAdapter.Fill(dt_taille);
                                    foreach (DataRow dr2 in dt_coul.Rows)
                                    {
                                        string cle = id_art_ref.ToString();
                                        if (!ur.ChildBands.Exists(cle))
                                        {
                                            ultraDataSource1.Band.ChildBands.Add(cle);
                                            var UGC_art = ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Article");
                                            UGC_art.CellActivation = Activation.Disabled;
                                            UGC_art.Width = ultraGrid.DisplayLayout.Bands[0].Columns["Article"].Width;
                                            ultraGrid.DisplayLayout.Bands[cle].Columns.Add("coul_id").Hidden = true;
                                            ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Couleur").CellActivation = Activation.Disabled;
                                            foreach (DataRow dr3 in dt_taille.Rows)
                                            {
                                                var col = ultraGrid.DisplayLayout.Bands[cle].Columns.Add(dr3["taille_id"].ToString(), dr3["taille_libelle"].ToString());
                                                col.Width = 60;
                                                col.CellAppearance.TextHAlign = HAlign.Center;
                                                col.DataType = typeof(int);
                                            }
                                        }
                                        for (int i = 1; i <= nb_set; i++)
                                        {
                                            UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[cle].AddNew();
                                            ugr.Cells["coul_id"].Value = dr2["coul_id"];
                                            ugr.Cells["Couleur"].Value = _utilise_set ? dr2["coul_libelle"].ToString() + " / set " + i.ToString() : dr2["coul_libelle"].ToString();
                                            ugr.Cells["Article"].Value = ur.Cells["Article"].Value.ToString();
                                        }
                                        if (_utilise_set)
                                        {
                                            UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[cle].AddNew();
                                            ugr.Cells["coul_id"].Value = dr2["coul_id"];
                                            ugr.Cells["Couleur"].Value = dr2["coul_libelle"].ToString();
                                            ugr.Cells["Article"].Value = ur.Cells["Article"].Value.ToString() + " / TOTAL ";
                                            ugr.CellAppearance.BackColor = Color.LemonChiffon;
                                            ugr.Tag = "N";
                                            ugr.CellAppearance.FontData.Bold = DefaultableBoolean.True;
                                            ugr.Activation = Activation.Disabled;
                                        }

                                    }

                                }
                            }
                        }
                    }

                }
                else
                {
                    // on l'a trouvé en dépotage on remplit la grille
                    int id_art_ref = 0;
                    string colis_ref = "";
                    string colis = "";
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["ed_colis"].ToString().Trim() != "")
                        {
                            colis = dr["ed_colis"].ToString();
                        }
                        // Unlike charger_colis, the line number is not part of the break.
                        // Consecutive saved lines of the same article and parcel share one parent
                        // row.
                        if (Convert.ToInt32(dr["ed_art"]) != id_art_ref || colis != colis_ref)
                        {
                            // remplir la liste de l'entrée stock
                            UltraGridRow ur = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            id_art_ref = Convert.ToInt32(dr["ed_art"]);
                            ClassArticle art = new ClassArticle(id_art_ref, false, bd);
                            colis_ref = colis;
                            ur.Cells["Colis"].Value = colis_ref;
                            ur.Cells["art_id"].Value = id_art_ref;
                            ur.Cells["Article"].Value = art.art_libelle;
                            if (art.art_type == "V")
                            {
                                ur.Cells["Quantité"].Activation = Activation.Disabled;
                                bd.Cmd.CommandText = "select distinct coul_id,coul_libelle from couleur " +
                                    " join prop_vetement on coul_id=pv_couleur and pv_art=@art " +
                                    " order by coul_libelle asc ";
                                bd.Cmd.Parameters["@art"].Value = id_art_ref;
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                DataTable dt_coul = new DataTable();
                                bd.DataAdapter.Fill(dt_coul);
                                bd.Cmd.CommandText = "select distinct taille_id,taille_libelle,taille_ordre from taille " +
                                    " join prop_vetement on taille_id=pv_taille and pv_art=@art " +
                                    " order by taille_ordre asc ,taille_id asc ";
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                DataTable dt_taille = new DataTable();
                                bd.DataAdapter.Fill(dt_taille);
                                foreach (DataRow dr2 in dt_coul.Rows)
                                {
                                    string cle = id_art_ref.ToString();
                                    if (!ur.ChildBands.Exists(cle))
                                    {
                                        ultraDataSource1.Band.ChildBands.Add(cle);
                                        var UGC_art = ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Article");
                                        UGC_art.CellActivation = Activation.Disabled;
                                        UGC_art.Width = ultraGrid.DisplayLayout.Bands[0].Columns["Article"].Width;
                                        ultraGrid.DisplayLayout.Bands[cle].Columns.Add("coul_id").Hidden = true;
                                        ultraGrid.DisplayLayout.Bands[cle].Columns.Add("Couleur").CellActivation = Activation.Disabled;
                                        foreach (DataRow dr3 in dt_taille.Rows)
                                        {
                                            var col = ultraGrid.DisplayLayout.Bands[cle].Columns.Add(dr3["taille_id"].ToString(), dr3["taille_libelle"].ToString());
                                            col.Width = 60;
                                            col.CellAppearance.TextHAlign = HAlign.Center;
                                            col.DataType = typeof(int);
                                        }
                                    }
                                    for (int i = 1; i <= nb_set; i++)
                                    {
                                        UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[cle].AddNew();
                                        ugr.Cells["coul_id"].Value = dr2["coul_id"];
                                        ugr.Cells["Couleur"].Value = _utilise_set ? dr2["coul_libelle"].ToString() + " / set " + i.ToString() : dr2["coul_libelle"].ToString();
                                        ugr.Cells["Article"].Value = ur.Cells["Article"].Value.ToString();
                                        foreach (UltraGridColumn ugc in ultraGrid.DisplayLayout.Bands[cle].Columns)
                                        {
                                            if (ugr.Cells[ugc.Index].CanEnterEditMode && !ugc.Hidden)
                                            {
                                                // Matching is by parcel instead of line number, and
                                                // [0] takes the first match. If one parcel holds two
                                                // lines for the same article, colour and size, only
                                                // the first quantity appears. The quote doubling
                                                // builds a valid DataTable string literal: parcel
                                                // A'1 becomes 'A''1'.
                                                string filtre = "ed_art=" + id_art_ref.ToString() + " and pv_couleur="
                                                    + ugr.Cells["coul_id"].Value.ToString() + " and pv_taille=" + ugc.Key + 
                                                    " and ed_colis='" + colis_ref.Replace("'", "''") + "'";
                                                if (dt.Select(filtre).Length > 0)
                                                {
                                                    ugr.Cells[ugc.Index].Value = dt.Select(filtre)[0]["ed_qte"];
                                                }
                                            }
                                        }

                                    }
                                    if (_utilise_set)
                                    {
                                        UltraGridRow ugr = ultraGrid.DisplayLayout.Bands[cle].AddNew();
                                        ugr.Cells["coul_id"].Value = dr2["coul_id"];
                                        ugr.Cells["Couleur"].Value = dr2["coul_libelle"].ToString();
                                        ugr.Cells["Article"].Value = ur.Cells["Article"].Value.ToString() + " / TOTAL ";
                                        ugr.CellAppearance.BackColor = Color.LemonChiffon;
                                        ugr.Tag = "N";
                                        ugr.CellAppearance.FontData.Bold = DefaultableBoolean.True;
                                        ugr.Activation = Activation.Disabled;
                                    }
                                }
                            }
                            else
                            {
                                ur.Cells["Quantité"].Value = dr["ed_qte"];
                            }
                        }
                    }
                }
                // init is cleared only on this path; an exception skips straight to the catch
                // block.
                init = false;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

       /// <summary>
       /// ajouter un colis non existant
       /// </summary>
       /// <param name="num_colis"></param>
       private void ajouter_colis(string num_colis)
        {
            // Nothing is written to the database here. The number only becomes the current parcel,
            // so rows added through the article search carry it and enregistrer_colis can save
            // them.
            try
            {
                // placer le n° de colis;
                _colis = num_colis;
                // place le curseur dans la zone de saisie article        
                rech_ultraTextEditor.Focus();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
     
        /// <summary>
        /// enregistrer un colis en dépotage
        /// </summary>
        private void enregistrer_colis()
        {
            // cmd is declared outside the try blocks so the catch blocks can log it. It holds the
            // last size key processed, e.g. "taille=12", which shows which column was being saved
            // when an error occurred.
            string cmd = "";
            try
            {
                // UpdateData commits a cell still in edit mode, so a quantity typed without
                // leaving the cell is included in the save.
                ultraGrid.UpdateData();
                if (_fac_id == 0)
                {
                    MessageBox.Show("Vous devez d'abord sélectionner une facture !");
                    non_valid_toolStripDropDownButton1.ShowDropDown();
                    return;
                }
                // An empty parcel number or an empty grid stops here, before any connection or
                // transaction is opened.
                if (_colis == "" || ultraGrid.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez d'abord charger un colis !");
                    return;
                }
                // enregistrement du colis
                bool valide = false;
                // The answer applies to every line of this parcel: ed_valide 'O' or 'N'. Only 'O'
                // lines count as done in the pending-parcel queries.
                if (MessageBox.Show("Voulez vous valider ce colis ?", "VALIDATION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    valide = true;
                }
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {

                    // The connection is opened by hand and the transaction attached to bd.Cmd, so
                    // the header lookup, the delete and every insert below run in one transaction
                    // and are committed or rolled back together.
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    // charger utilisateur courant
                    ClassBD.ChargerUtilCour(bd, Class_user._id);
                    // entête
                    bd.Cmd.CommandText = "select * from depotage where depot_fac=@fac";
                    bd.AjouterParam("@fac", _fac_id);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt = new DataTable();
                    bd.DataAdapter.Fill(dt);

                    bd.AjouterParam("@depot_id", DBNull.Value);
                    bd.AjouterParam("@depot_user", Class_user._id);
                    bd.AjouterParam("@date", DateTime.Now);
                    bd.AjouterParam("@colis", _colis);
                    int n_depotage = 0;
                    // A depotage header is shared by the whole invoice. When none exists, one is
                    // created with id = max(depot_id)+1. An empty table gives 0+1 = 1; a maximum
                    // of 41 gives 42. Otherwise the first existing header's id is reused.
                    if (dt.Rows.Count == 0)
                    {
                        // insérer l'entête
                        bd.Cmd.CommandText = "select case when max(depot_id) is null then 0 else max(depot_id) end from depotage";
                        n_depotage = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                        bd.Cmd.Parameters["@depot_id"].Value = n_depotage;
                        bd.Cmd.CommandText = "insert into depotage (depot_id,depot_fac,depot_bl,depot_date,"
                            + "depot_user,depot_valide) " +
                            " values (@depot_id,@fac,null,@date,@depot_user,null) ";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        n_depotage = Convert.ToInt32(dt.Rows[0]["depot_id"]);
                        bd.Cmd.Parameters["@depot_id"].Value = n_depotage;
                    }
                    // suppression des liens aux articles
                    bd.Cmd.CommandText = "delete from elem_depotage where ed_depotage=@depot_id and ed_colis=@colis";
                    // The parcel's old lines are removed before the grid is written again, so
                    // saving the same parcel twice replaces its lines instead of doubling them.
                    bd.Cmd.ExecuteNonQuery();

                    // Parameters are declared once and only their values change inside the loop.
                    // @ed_set is never given a value, so it stays DBNull.
                    bd.AjouterParam("@ed_art", DBNull.Value);
                    bd.AjouterParam("@ed_ref", DBNull.Value);
                    bd.AjouterParam("@ed_ligne", DBNull.Value);
                    bd.AjouterParam("@ed_set", DBNull.Value);
                    bd.AjouterParam("@ed_qte", DBNull.Value);
                    bd.AjouterParam("@ed_valide", valide ? "O" : "N");
                    bd.AjouterParam("@coul", DBNull.Value);
                    bd.AjouterParam("@taille", DBNull.Value);

                    foreach (UltraWinGrid.UltraGridRow urg in ultraGrid.Rows)
                    {
                        bd.Cmd.Parameters["@ed_art"].Value = Convert.ToInt32(urg.Cells["art_id"].Value);
                        bd.Cmd.Parameters["@ed_ligne"].Value = urg.Index + 1;
                        string k = urg.Cells["art_id"].Value.ToString();
                        // For clothing articles, each editable, non-empty size cell becomes one
                        // line. Empty cells are skipped, and a typed 0 is saved as 0. The TOTAL
                        // rows are disabled and so never qualify.
                        if (urg.HasChild() && urg.ChildBands[k].Rows.Count > 0)
                        {
                            foreach (UltraWinGrid.UltraGridRow urg2 in urg.ChildBands[k].Rows)
                            {
                                foreach (UltraGridColumn ugc in ultraGrid.DisplayLayout.Bands[k].Columns)
                                {
                                    if (urg2.Cells[ugc.Index].CanEnterEditMode && !ugc.Hidden)
                                    {
                                        if (urg2.Cells[ugc.Index].Value != null && urg2.Cells[ugc.Index].Value !=
                                        DBNull.Value)
                                        {
                                            cmd = "taille=" + ugc.Key;
                                            bd.Cmd.Parameters["@taille"].Value = Convert.ToInt32(ugc.Key);
                                            bd.Cmd.Parameters["@coul"].Value = Convert.ToInt32(urg2.Cells["coul_id"].Value);
                                            // pv_ref is looked up for this article, colour and
                                            // size. When no catalogue row matches, ExecuteScalar
                                            // returns null and Convert.ToInt32 turns it into 0,
                                            // which is stored as ed_ref.
                                            bd.Cmd.CommandText = " select pv_ref from prop_vetement where pv_art=@ed_art and pv_couleur=@coul and pv_taille=@taille";
                                            bd.Cmd.Parameters["@ed_ref"].Value = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                                            bd.Cmd.Parameters["@ed_qte"].Value = Convert.ToInt32(urg2.Cells[ugc.Index].Value);
                                            bd.Cmd.CommandText = " insert into elem_depotage (ed_depotage,ed_art,ed_ref,ed_ligne,ed_colis,"
                                    + "ed_set,ed_qte,ed_valide) "
                                    + " values (@depot_id,@ed_art,@ed_ref,@ed_ligne,@colis,@ed_set,@ed_qte,@ed_valide)";
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                            continue;
                        }
                        // Reached by rows with no filled child band, i.e. non-clothing articles.
                        // One line carries the parent Quantité and no ed_ref.
                        bd.Cmd.Parameters["@ed_qte"].Value = Convert.ToInt32(urg.Cells["Quantité"].Value);
                        bd.Cmd.CommandText = " insert into elem_depotage (ed_depotage,ed_art,ed_ligne,ed_colis,"
                    + "ed_set,ed_qte,ed_valide) "
                    + " values (@depot_id,@ed_art,@ed_ligne,@colis,@ed_set,@ed_qte,@ed_valide)";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    // The commit happens before the label window opens. Closing here means later
                    // statements run outside this transaction.
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                    // impression des étiquettes correspondantes
                    impression_etiquettes(n_depotage,_colis);

                    if (valide)
                    {
                        // After a validated save the grid is cleared. Unlike the query in
                        // charger_infos_fac, this pending-parcel query also restricts elem_achat
                        // to the current invoice.
                        vider_grille();
                        // aller au prochain colis
                        bd.Cmd.CommandText = "select distinct ea_colis from elem_achat where ea_colis not in " +
                            " (select distinct ed_colis from elem_depotage join depotage on ed_depotage=depot_id " +
                            " and depot_fac=@fac and ed_valide='O') " +
                            " and ea_colis is not null and ea_fac=@fac " +
                            " order by ea_colis asc ";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        DataTable dt1 = new DataTable();
                        bd.DataAdapter.Fill(dt1);
                        if (dt1.Rows.Count == 0)
                        {
                            // proposer de valider le dépotage 
                            if (MessageBox.Show("L'ensemble des colis de la facture a été validé !" + "\n" +
                                "Vous pouvez valider ce dépotage. Souhaitez vous le faire maintenant ?", "VALIDATION DEPOTAGE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) 
                            {
                                // The header is now updated by its own id. The transaction is
                                // detached first because it has already been committed, and the
                                // connection is reopened just for this update.
                                bd.Cmd.CommandText = "update depotage set depot_valide='O' where depot_id=@depot_id";
                                bd.Cmd.Transaction = null;
                                bd.Cmd.Connection.Open();
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.Connection.Close();
                                if (MessageBox.Show("Le formulaire de dépotage a été validé correctement." + "\n" +
                                    "Souhaitez vous voir le comparatif des quantités par rapport à la facture",
                                    "COMPARATIF FACTURE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) 
                                {
                                    comparatif_facture(_fac_id);
                                }
                            }
                        }
                        else
                        {
                            // placer le curseur sur le n° de colis suivant
                            if ( MessageBox.Show("Voulez vous passer au colis suivant ",
                                "COLIS SUIVANT  ", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) 
                            {
                                // Clearing the parcel box lets the next parcel be scanned or typed
                                // at once. Answering No keeps the box as it is.
                                colis_ultraTextEditor1.Text = "";
                                colis_ultraTextEditor1.Focus();
                            }

                        }
                    }
                    else
                    {
                        MessageBox.Show("Sauvegarde effectué avec succès!");
                    }


                }
                catch (System.Data.Common.DbException er)
                {
                    // Database errors roll back every insert and delete of this save, so the
                    // parcel's previous lines remain in place.
                    ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    if (bd.Trans != null)
                        bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                }
                catch (Exception er)
                {
                    // Other errors, such as a cell value that cannot become an int, are logged
                    // with the last size key processed.
                    ClassErreur.Erreur(cmd + "\n" + er.ToString(), Class_societe._nom_courant + " " +
                        Program.maj);
                }
                finally
                {
                    // Runs on every path. The connection may already be closed by then.
                    bd.Cmd.Connection.Close();
                }

            }
            catch (Exception er)
            {
                ClassErreur.Erreur(cmd + "\n" + er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// impression des etiquettes des articles par colis et d'un depotage spécifique
        /// </summary>
        /// <param name="depotage"></param>
        /// <param name="colis"></param>
        private void impression_etiquettes(int depotage, string colis)
        {
            try
            {
                MessageBox.Show("impression des etiquettes");
                // The label form receives the depotage id and the parcel number. It opens without
                // blocking and inside the same MDI parent when this form has one. It is shown only
                // if it was not disposed while being built.
                Form_edit_etiquettes_vetements form = new Form_edit_etiquettes_vetements(depotage,colis);
                if (!form.IsDisposed)
                {
                    if (MdiParent != null) form.MdiParent = MdiParent;
                    form.Show();
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// valider le dépotage de la facture, placer le statut à O
        /// mettre à jour les colonnes de la facture aux informations du dépotage
        /// </summary>
        private void valider_depotage()
        {
            // bd is created outside the try block so the finally block can always close its
            // connection.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Same pending-parcel test as enregistrer_colis. It uses ed_valide='O' lines only,
                // so saved but unvalidated parcels still count as pending.
                bd.Cmd.CommandText = "select distinct ea_colis from elem_achat " +
                    " where ea_colis not in " +
                    " (select distinct ed_colis from elem_depotage join depotage " +
                    " on ed_depotage=depot_id and depot_fac=@fac and ed_valide='O') " +
                    " and ea_colis is not null " +
                    " and ea_fac=@fac " +
                    " order by ea_colis asc ";
                bd.AjouterParam("@fac", _fac_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt1 = new DataTable();
                bd.DataAdapter.Fill(dt1);
                // With nothing pending, confirming marks every depotage header of the invoice 'O'.
                // The user then chooses between rebuilding the invoice lines from the depotage and
                // viewing the comparison; both are never run here.
                if (dt1.Rows.Count == 0)
                {
                    // proposer de valider le dépotage 
                    if (MessageBox.Show("L'ensemble des colis de la facture a été validé !" + "\n" +
                        "Vous pouvez valider ce dépotage. Souhaitez vous le faire maintenant ?", "VALIDATION DEPOTAGE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        bd.Cmd.CommandText = "update depotage set depot_valide='O' where depot_fac=@fac";
                        bd.Cmd.Connection.Open();
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.Connection.Close();
                        if ( MessageBox.Show("Voulez vous remplir la facture a partir des elements de ce dépotage ?", "FACTURE",
                            MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            remplir_facture(_fac_id);
                        }
                        else
                        {
                            if (MessageBox.Show("Le formulaire de dépotage a été validé correctement." + "\n" +
                                "Souhaitez vous voir le comparatif des quantités par rapport à la facture",
                                "COMPARATIF FACTURE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {
                                comparatif_facture(_fac_id);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Validation annulée !");
                    }
                }
                else
                {
                    // Validation is refused while any parcel of the invoice is missing validated
                    // lines.
                    MessageBox.Show("Des colis n'ont pas été validés , vous devez le faire d'abord !");
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// comparatif facture par rapport au dépotage
        /// </summary>
        /// <param name="fa_id"></param>
        private void comparatif_facture(int fa_id)
        {
            try
            {
                // Opens modally with the invoice id; this form's state is not touched.
                BraleZo.GestionCommerciale.stocks.vetement.entree_stock.Form_compara_fac_depotage fc = new
                BraleZo.GestionCommerciale.stocks.vetement.entree_stock.Form_compara_fac_depotage(fa_id);
                fc.ShowDialog();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// remplir la facture à partir du dépotage
        /// </summary>
        /// <param name="fa_id"></param>
        private void remplir_facture(int fa_id)
        {
            try
            {
                ClassBD bd= new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
                // Default mode copies each depotage line with its parcel and line order. The unit
                // price comes from art_puaht on the article table, not from the original invoice
                // lines. Lines of every ed_valide value are included.
                bool enr_ligne_a_ligne = true;
                // on sélectionne les éléments depotage correspondant
                bd.Cmd.CommandText = " select ed_colis,ed_ligne,ed_art,ed_ref,ed_qte,art_puaht from elem_depotage " +
                    " join depotage on depot_id=ed_depotage and depot_fac=@depot_fac " +
                    " join article on art_id=ed_art " +
                    " order by ed_colis asc, ed_ligne asc ";
                // Answering No groups lines by article and ref and sums their quantities. Example:
                // 3 and 2 of one ref in two parcels become one line of 5.
                if (MessageBox.Show("Voulez vous enregistrer la facture selon les lignes du depoatge ? si [Non] :" +
                    " cela va regrouper par article par taille et couleur", 
                 "Enregistrement ligne à ligne ?",MessageBoxButtons.YesNo) ==  DialogResult.No)
                {
                    enr_ligne_a_ligne = false;
                    bd.Cmd.CommandText = " select ed_art,ed_ref,sum(ed_qte) as ed_qte,art_puaht from elem_depotage " +
                    " join depotage on depot_id=ed_depotage and depot_fac=@depot_fac " +
                    " join article on art_id=ed_art " +
                    " group by ed_art,ed_ref,art_puaht " +
                    " order by ed_art asc, ed_ref asc ";
                }
                bd.AjouterParam("@depot_fac", fa_id);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // The source lines are read before the transaction starts; Fill opens and closes
                // the connection on its own.
                bd.DataAdapter.Fill(dt);
                try
                {
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    // charger utilisateur courant
                    ClassBD.ChargerUtilCour(bd, Class_user._id);

                    // on supprime les éléments de la facture
                    bd.Cmd.CommandText = "delete from elem_achat where ea_fac=@depot_fac";
                    // Every existing line of the invoice is deleted and rebuilt inside one
                    // transaction, so a failed insert rolls back the delete as well.
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "insert into elem_achat (ea_fac,ea_qte,ea_ht,ea_tva," +
                        " ea_art,ea_ref,ea_ligne,ea_ecotaxe,ea_colis) " +
                        " values (@depot_fac,@ea_qte,@ea_ht,@ea_tva,@ea_art,@ea_ref,@ea_ligne,@ea_ecotaxe,@ea_colis) ";
                    bd.AjouterParam("@ea_qte", DBNull.Value);
                    bd.AjouterParam("@ea_ht", DBNull.Value);
                    bd.AjouterParam("@ea_tva", DBNull.Value);
                    bd.AjouterParam("@ea_art", DBNull.Value);
                    bd.AjouterParam("@ea_ref", DBNull.Value);
                    bd.AjouterParam("@ea_ligne", DBNull.Value);
                    bd.AjouterParam("@ea_ecotaxe", DBNull.Value);
                    bd.AjouterParam("@ea_colis", DBNull.Value);
                    int ligne = 1;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The value named pu is the line total, quantity × unit price, rounded to
                        // 2 decimals with midpoints away from zero. Example: 3 × 12.345 = 37.035,
                        // which gives 37.04.
                        decimal pu = Math.Round(Convert.ToDecimal(dr["ed_qte"]) * Convert.ToDecimal(dr["art_puaht"]), 2,
                        MidpointRounding.AwayFromZero);
                        bd.Cmd.Parameters["@ea_qte"].Value = dr["ed_qte"];
                        bd.Cmd.Parameters["@ea_ht"].Value = pu;
                        // VAT is written as 0 and ecotaxe stays DBNull on every rebuilt line. Line
                        // numbers run 1, 2, 3… in query order.
                        bd.Cmd.Parameters["@ea_tva"].Value = 0;
                        bd.Cmd.Parameters["@ea_art"].Value = dr["ed_art"];
                        bd.Cmd.Parameters["@ea_ref"].Value = dr["ed_ref"];
                        bd.Cmd.Parameters["@ea_ligne"].Value = ligne;
                        // The grouped query has no parcel column, so grouped lines all get parcel
                        // 1.
                        if (enr_ligne_a_ligne) { bd.Cmd.Parameters["@ea_colis"].Value = dr["ed_colis"]; }
                        else { bd.Cmd.Parameters["@ea_colis"].Value = 1; }
                   
                        bd.Cmd.ExecuteNonQuery();
                        ligne++;
                    }
                    // Commit happens only after every line is inserted. A database error instead
                    // rolls back both the delete and the inserts.
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                    MessageBox.Show("Enregistrement facture effectué avec succès !");
                }
                catch (System.Data.Common.DbException er)
                {
                    if (bd.Trans != null)
                        bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                catch (Exception er)
                {
                    ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                }
                finally
                {
                    bd.Cmd.Connection.Close();
                }


            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        #region etiquettes 

        /// <summary>
        /// impression d'etiquettes codes barre figurant sur le colis
        /// </summary>
        private void imprim_etiquettes()
        {
            try
            {
                // The printer name comes from the print dialog. If it is cancelled the name stays
                // an empty string, and the batches below are still sent with it.
                string printer_name = "";
                if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // rappel de la liste des imprimantes
                    printer_name = printDialog1.PrinterSettings.PrinterName;
                }
                // entête pour impression 
                int espacement = 258;
                string libelle = "";
                // These starting titles are replaced for each colour row, where they are rebuilt
                // from the grid's own size captions.
                string titre_taille_1 = "T  28  29  30  31  32";
                string titre_taille_2 = "T  34  36  38  40  42";
                string s_taille_1 = "";
                string s_taille_2 = "";
                // The first five size columns go on the first title/quantity line pair, and any
                // further sizes go on the second pair.
                int col_max_1 = 5;
                string q_taille = "";
                int compteur_set = 0;
                // Fixed header placed before each batch, with the PRINT line after it. Its values
                // are sent as they stand.
                string commande = "SIZE 97 mm,40 mm\nGAP 2 mm,2 mm\nSPEED 10\nDENSITY 8\nCLS\n";

                string print = "PRINT 1,1\n";
                string corps_commande = "";

                // Only parent rows with a child band produce labels. Each colour row yields six
                // TEXT lines built from the article label, the parcel, the colour and two
                // size/quantity line pairs.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    libelle = row.Cells["Article"].Value.ToString().Trim() + " / Col." + row.Cells["Colis"].Value.ToString().Trim();
                    q_taille = "";
                    s_taille_1 = "";
                    s_taille_2 = "";
                    if (!row.HasChild()) { continue; }
                    foreach (UltraGridRow row2 in row.ChildBands[row.Cells["art_id"].Value.ToString()].Rows)
                    {
                        // TOTAL rows tagged "N" are skipped, so only the set rows are printed.
                        if (row2.Tag != null && row2.Tag.ToString() == "N") { continue; }
                        q_taille = row2.Cells["Couleur"].Value.ToString().Trim();
                        int n_colonne = 0;
                        titre_taille_1 = "T";
                        titre_taille_2 = "T";
                        s_taille_1 = "";
                        s_taille_2 = "";
                        foreach (UltraGridColumn col in row2.Band.Columns)
                        {
                            // Only size columns count: index > nb_col_pas_compt, i.e. index 3 and
                            // up.
                            if (col.Index > nb_col_pas_compt)
                            {
                                n_colonne++;
                                if (n_colonne <= col_max_1)
                                {

                                    // Each caption is appended with two spaces, e.g. "T  S  M  L".
                                    // The quantity line is then padded so each quantity ends under
                                    // the end of its caption. Example: title "T  38" (length 5)
                                    // and quantity "4" give "    4".
                                    titre_taille_1 = titre_taille_1 + "  " + col.Header.Caption.Trim();
                                    string temp = row2.Cells[col.Index].Text;
                                    while (s_taille_1.Length + temp.Length < titre_taille_1.Length)
                                    {
                                        s_taille_1 += " ";
                                    }
                                    s_taille_1 += temp;

                                }
                                else
                                {
                                    // Same padding for sizes beyond the fifth, which go to the
                                    // second line pair.
                                    titre_taille_2 = titre_taille_2 + "  " + col.Header.Caption.Trim();
                                    string temp = row2.Cells[col.Index].Text;
                                    while (s_taille_2.Length + temp.Length < titre_taille_2.Length)
                                    {
                                        s_taille_2 += " ";
                                    }
                                    s_taille_2 += temp;
                                }
                            }
                        }
                        // The six lines of one colour row share the base compteur_set ×
                        // espacement, with +30, 60, 90, 125, 160 and 195 added. Example:
                        // compteur_set=1 gives 288, 318, 348, 383, 418 and 453.
                        corps_commande = corps_commande + "TEXT " + ((compteur_set) * espacement + 30).ToString() +
                        ",330,\"1\",270,2,1,\"" + libelle + "\"" + "\n";
                        corps_commande = corps_commande + "TEXT " + ((compteur_set) * espacement + 60).ToString() +
                        ",330,\"1\",270,2,1,\"" + q_taille + "\"" + "\n";
                        corps_commande = corps_commande + "TEXT " + ((compteur_set) * espacement + 90).ToString() +
                        ",330,\"2\",270,2,1,\"" + titre_taille_1 + "\"" + "\n";
                        corps_commande = corps_commande + "TEXT " + ((compteur_set) * espacement + 125).ToString() +
                    ",330,\"2\",270,2,1,\"" + s_taille_1 + "\"" + "\n";
                        corps_commande = corps_commande + "TEXT " + ((compteur_set) * espacement + 160).ToString() +
                         ",330,\"2\",270,2,1,\"" + titre_taille_2 + "\"" + "\n";
                        corps_commande = corps_commande + "TEXT " + ((compteur_set) * espacement + 195).ToString() +
                         ",330,\"2\",270,2,1,\"" + s_taille_2 + "\"" + "\n";
                        compteur_set++;
                        //envoyer commande
                        if (compteur_set > 2 || (row.Index == ultraGrid.Rows.Count - 1 &&
                            row2.Index == row.ChildBands[row.Cells["art_id"].Value.ToString()].Rows.Count - 1))
                        {
                            // A batch is sent after the third colour row (compteur_set > 2) or at
                            // the last child of the last parent row, then the counter and body are
                            // reset for the next batch.
                            string total = commande + corps_commande + print;

                            ClassImpressionDonneesBrutes.SendStringToPrinter(printer_name, total);
                            compteur_set = 0;
                            corps_commande = "";
                        }
                    }
                }

            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        #region diverses classes

        /// <summary>
        /// imprimer la grille
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and shows no dialog. Margins use the PageSettings
                // unit of hundredths of an inch.
                if (ultraGrid.Rows.Count != 0)
                {
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top= marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    // The document name and centred header reuse the invoice label set by the
                    // dropdown click. The right header shows today's date, and the left one shows
                    // the current company name and corporate name.
                    ultraGridPrintDocument1.DocumentName = fac_ultraLabel1.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// sauver vers excel
        /// </summary>
        private void Excel()
        {
            try
            {
                // The default file name comes from the form title, giving "CONTROLE DEPOTAGE.xlsx"
                // here. ExportFormulas is turned off before each export, and the grid is written
                // as displayed.
                saveFileDialog1.FileName = this.Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// réduire ou étendre la grille pour voir le commandé
        /// </summary>
        private void reduire()
        {
            try
            {
                // Toggles between expanding and collapsing every row, including child bands, and
                // records the new state in _est_reduit.
                if (_est_reduit)
                {
                    ultraGrid.Rows.ExpandAll(true);
                    _est_reduit = false;
                }
                else
                {
                    ultraGrid.Rows.CollapseAll(true);
                    _est_reduit = true;
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
    
        #endregion

        #region evenements

        private void ultraGroupBox1_Click(object sender, EventArgs e)
        {

        }
        private void coul_ultraButton1_Click(object sender, EventArgs e)
        {
            ajouter_coul();
        }

        private void rech_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the search box runs the article search with the typed text; other keys
                // pass through.
                if (e.KeyCode == Keys.Return)
                {
                    chercher_ref();
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_depotage_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void Form_depotage_Load(object sender, EventArgs e)
        {
            // Load fills the invoice dropdown and disables the parcel area; see raz.
            raz();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void ultraGrid_AfterCellUpdate(object sender, UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Skipped while init is true, so the bulk fills in charger_fac and
                // charger_depotage do not recompute after each cell.
                if (!init)
                {
                    // Only child-band edits recompute. Writing the parent Quantité below is a
                    // band-0 update, so it does not re-enter this branch.
                    if (e.Cell.Band.Index > 0)
                    {
                        // vérifier si somm sur les couleurs
                        UltraGridRow ur = e.Cell.Row.ParentRow;
                        int temp = 0;
                        int total = 0;
                        // For each size column, the child rows are walked in order. Each set row
                        // adds to a running sum, temp, and to the grand total; each TOTAL row
                        // receives temp, which then resets. Example: Rouge set 1 M=3 and set 2 M=2
                        // give TOTAL M=5. The grand total of every size and colour becomes
                        // Quantité.
                        foreach (UltraWinGrid.UltraGridColumn ug in (ultraGrid.DisplayLayout.Bands[ur.Cells["art_id"].Value.ToString()].Columns))
                        {
                            if (ug.Index > nb_col_pas_compt)
                            {
                                foreach (UltraGridRow ur2 in ur.ChildBands[ur.Cells["art_id"].Value.ToString()].Rows)
                                {
                                    // Rows with no Tag, or a Tag other than "N", are entry rows.
                                    // Empty or DBNull cells are skipped, so blanks count as zero.
                                    if (ur2.Tag == null || ur2.Tag.ToString() != "N")
                                    {
                                        if (ur2.Cells[ug.Index].Value != null && ur2.Cells[ug.Index].Value !=
                                        DBNull.Value)
                                        {
                                            temp = temp + Convert.ToInt32(ur2.Cells[ug.Index].Value);
                                            total = total + Convert.ToInt32(ur2.Cells[ug.Index].Value);
                                        }
                                    }
                                    else
                                    {
                                        // The TOTAL row follows its colour's set rows, so temp
                                        // then holds exactly that colour's sum for this size.
                                        ur2.Cells[ug.Index].Value = temp;
                                        temp = 0;
                                    }
                                }
                            }
                        }
                        ur.Cells["Quantité"].Value = total;

                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void etiq_toolStripButton1_Click(object sender, EventArgs e)
        {
            imprim_etiquettes();
        }

        private void ultraGrid_BeforeRowsDeleted(object sender, UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own prompt is turned off, and the yes/no question below replaces it.
                // When _message_suppr is false, rows are deleted without asking.
                e.DisplayPromptMsg = false;
                if (_message_suppr)
                {
                    if (MessageBox.Show("Êtes vous sur(e) de vouloir supprimer cette ligne ?", "SUPPRESSION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void set_ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only rows built afterwards use the new count; existing child rows keep their
                // number of sets.
                nb_set = Convert.ToInt32(set_ultraNumericEditor1.Value);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void red_toolStripButton1_Click(object sender, EventArgs e)
        {
            reduire();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The Charger button tests the text as typed, while the Enter handler trims it
                // first. A number of spaces only passes here but not there.
                if (colis_ultraTextEditor1.Text != "")
                {
                    charger_colis(colis_ultraTextEditor1.Text);
                }
                else
                {
                    MessageBox.Show("Vous devez entrer un n° de colis!");
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void colis_non_traites_ultraButton1_Click(object sender, EventArgs e)
        {
            voir_colis_non_traites();
        }

        private void enr_colis_ultraButton1_Click(object sender, EventArgs e)
        {
            enregistrer_colis();
        }

        private void colis_ultraNumericEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (colis_ultraTextEditor1.Text.Trim() != "")
                    {
                        charger_colis(colis_ultraTextEditor1.Text);
                    }
                    else
                    {
                        MessageBox.Show("Vous devez sélectionner un n° de colis!");
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter commits the cell. A TAB is sent when the row has a next sibling;
                    // otherwise focus goes back to the article search, ready for the next article.
                    ultraGrid.UpdateData();
                    // passer à la suite si elle existe
                    if (ultraGrid.ActiveCell.Row.HasNextSibling())
                    {
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        rech_ultraTextEditor.Focus();
                    }

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Cells that cannot be edited are skipped by sending TAB, which repeats until an
                // editable cell is active. chercher_ref relies on this to move from Couleur to the
                // first size cell.
                if (!ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void compare_toolStripButton1_Click(object sender, EventArgs e)
        {
            comparatif_facture(_fac_id);
        }

        private void art_toolStripButton1_Click(object sender, EventArgs e)
        {
            creer_article();
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // vérifier que l'on est bien sur une lignne valide
                if (ultraGrid.ActiveRow.Band.Index == 0)
                {
                    // The menu opens only on band-0 rows. It shows the article label, and the
                    // article id is kept in the item's Tag for the click handler.
                    coul_toolStripMenuItem1.Text = "Ajouter Taille ou Couleur à " + ultraGrid.ActiveRow.Cells["Article"].Value.ToString();
                    coul_toolStripMenuItem1.Tag = ultraGrid.ActiveRow.Cells["art_id"].Value;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void coul_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the size/colour grid form modally for the article stored in Tag. The grid
                // here is not reloaded afterwards, so new sizes or colours appear only when the
                // article is loaded again.
                Form_grille_taille_coul_fam fc = new Form_grille_taille_coul_fam(Convert.ToInt32(((ToolStripMenuItem)sender).Tag), true);
                fc.ShowDialog();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            // Loads every saved parcel of the invoice, or the whole invoice when nothing has been
            // saved yet.
            charger_depotage();
        }

        private void colis_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the parcel box loads that parcel, just like the Charger button; an
                    // empty box only shows a message.
                    if (colis_ultraTextEditor1.Text != "")
                    {
                        charger_colis(colis_ultraTextEditor1.Text);
                    }
                    else
                    {
                        MessageBox.Show("Vous devez entrer un n° de colis!");
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void valid_depot_toolStripButton1_Click(object sender, EventArgs e)
        {
            valider_depotage();
        }
        
        private void rech_ultraTextEditor_Enter(object sender, EventArgs e)
        {
            try
            {
                // Entering the search box always empties it, so each search starts from fresh
                // text.
                rech_ultraTextEditor.Text = "";
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        #endregion

        #region windows     
        protected override void Dispose(bool disposing)
        {
            // Releases the components created with this.components, such as the data source, print
            // document and Excel exporter, then lets the base form dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: band 0 with a disabled, filterable Colis, a hidden art_id, a 300-wide
        /// Article and a right-aligned Quantité; the data source with int art_id and Quantité and a
        /// designer child band "Band 1". The set editor, colour button, save button and label
        /// button start hidden, and the grid's events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_depotage));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Colis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Quantité");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Colis");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Article");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Quantité");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.non_valid_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.etiq_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.red_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.compare_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.art_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.valid_depot_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.colis_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.colis_non_traites_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.enr_colis_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.coul_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.rech_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.set_ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.coul_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.fac_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fac_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colis_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fac_ultraGroupBox4)).BeginInit();
            this.fac_ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.non_valid_toolStripDropDownButton1,
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton1,
            this.toolStripSeparator1,
            this.etiq_toolStripButton1,
            this.toolStripSeparator2,
            this.red_toolStripButton1,
            this.compare_toolStripButton1,
            this.toolStripSeparator3,
            this.art_toolStripButton1,
            this.toolStripSeparator4,
            this.valid_depot_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // non_valid_toolStripDropDownButton1
            // 
            this.non_valid_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("non_valid_toolStripDropDownButton1.Image")));
            this.non_valid_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.non_valid_toolStripDropDownButton1.Name = "non_valid_toolStripDropDownButton1";
            this.non_valid_toolStripDropDownButton1.Size = new System.Drawing.Size(93, 22);
            this.non_valid_toolStripDropDownButton1.Text = "Factures";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // etiq_toolStripButton1
            // 
            this.etiq_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("etiq_toolStripButton1.Image")));
            this.etiq_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.etiq_toolStripButton1.Name = "etiq_toolStripButton1";
            this.etiq_toolStripButton1.Size = new System.Drawing.Size(183, 22);
            this.etiq_toolStripButton1.Text = "Imprimer étiquettes/set";
            this.etiq_toolStripButton1.Visible = false;
            this.etiq_toolStripButton1.Click += new System.EventHandler(this.etiq_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // red_toolStripButton1
            // 
            this.red_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.red_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("red_toolStripButton1.Image")));
            this.red_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.red_toolStripButton1.Name = "red_toolStripButton1";
            this.red_toolStripButton1.Size = new System.Drawing.Size(116, 22);
            this.red_toolStripButton1.Text = "Etendre/Réduire";
            this.red_toolStripButton1.Click += new System.EventHandler(this.red_toolStripButton1_Click);
            // 
            // compare_toolStripButton1
            // 
            this.compare_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.compare_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("compare_toolStripButton1.Image")));
            this.compare_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.compare_toolStripButton1.Name = "compare_toolStripButton1";
            this.compare_toolStripButton1.Size = new System.Drawing.Size(129, 22);
            this.compare_toolStripButton1.Text = "Comparaison qtés";
            this.compare_toolStripButton1.Click += new System.EventHandler(this.compare_toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // art_toolStripButton1
            // 
            this.art_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.art_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("art_toolStripButton1.Image")));
            this.art_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.art_toolStripButton1.Name = "art_toolStripButton1";
            this.art_toolStripButton1.Size = new System.Drawing.Size(87, 22);
            this.art_toolStripButton1.Text = "Fiche article";
            this.art_toolStripButton1.Click += new System.EventHandler(this.art_toolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // valid_depot_toolStripButton1
            // 
            this.valid_depot_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.valid_depot_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valid_depot_toolStripButton1.Image")));
            this.valid_depot_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valid_depot_toolStripButton1.Name = "valid_depot_toolStripButton1";
            this.valid_depot_toolStripButton1.Size = new System.Drawing.Size(120, 22);
            this.valid_depot_toolStripButton1.Text = "Valider dépotage";
            this.valid_depot_toolStripButton1.Click += new System.EventHandler(this.valid_depot_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.colis_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraButton2);
            this.ultraGroupBox1.Controls.Add(this.ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.colis_non_traites_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.enr_colis_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.coul_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox1.Controls.Add(this.rech_ultraTextEditor);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 82);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 92);
            this.ultraGroupBox1.TabIndex = 53;
            this.ultraGroupBox1.Click += new System.EventHandler(this.ultraGroupBox1_Click);
            // 
            // colis_ultraTextEditor1
            // 
            this.colis_ultraTextEditor1.Location = new System.Drawing.Point(161, 7);
            this.colis_ultraTextEditor1.MaxLength = 10;
            this.colis_ultraTextEditor1.Name = "colis_ultraTextEditor1";
            this.colis_ultraTextEditor1.Size = new System.Drawing.Size(129, 28);
            this.colis_ultraTextEditor1.TabIndex = 45;
            this.colis_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.colis_ultraTextEditor1_KeyDown);
            // 
            // ultraButton2
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.ultraButton2.Appearance = appearance2;
            this.ultraButton2.Location = new System.Drawing.Point(421, 6);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(280, 28);
            this.ultraButton2.TabIndex = 44;
            this.ultraButton2.Text = "Charger l\'ensemble du depotage";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ultraButton1
            // 
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.ultraButton1.Appearance = appearance3;
            this.ultraButton1.Location = new System.Drawing.Point(296, 7);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(100, 28);
            this.ultraButton1.TabIndex = 43;
            this.ultraButton1.Text = "Charger";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // colis_non_traites_ultraButton1
            // 
            this.colis_non_traites_ultraButton1.Location = new System.Drawing.Point(799, 6);
            this.colis_non_traites_ultraButton1.Name = "colis_non_traites_ultraButton1";
            this.colis_non_traites_ultraButton1.Size = new System.Drawing.Size(173, 28);
            this.colis_non_traites_ultraButton1.TabIndex = 41;
            this.colis_non_traites_ultraButton1.Text = "Voir colis non traites un colis";
            this.colis_non_traites_ultraButton1.Click += new System.EventHandler(this.colis_non_traites_ultraButton1_Click);
            // 
            // enr_colis_ultraButton1
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.enr_colis_ultraButton1.Appearance = appearance4;
            this.enr_colis_ultraButton1.Location = new System.Drawing.Point(799, 52);
            this.enr_colis_ultraButton1.Name = "enr_colis_ultraButton1";
            this.enr_colis_ultraButton1.Size = new System.Drawing.Size(173, 28);
            this.enr_colis_ultraButton1.TabIndex = 40;
            this.enr_colis_ultraButton1.Text = "Enregistrer le colis";
            this.enr_colis_ultraButton1.Click += new System.EventHandler(this.enr_colis_ultraButton1_Click);
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 11);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel2.TabIndex = 38;
            this.ultraLabel2.Text = "Colis à traiter :";
            // 
            // coul_ultraButton1
            // 
            this.coul_ultraButton1.Location = new System.Drawing.Point(421, 47);
            this.coul_ultraButton1.Name = "coul_ultraButton1";
            this.coul_ultraButton1.Size = new System.Drawing.Size(173, 28);
            this.coul_ultraButton1.TabIndex = 37;
            this.coul_ultraButton1.Text = "Ajouter une couleur";
            this.coul_ultraButton1.Visible = false;
            this.coul_ultraButton1.Click += new System.EventHandler(this.coul_ultraButton1_Click);
            // 
            // ultraLabel21
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance = appearance6;
            this.ultraLabel21.Location = new System.Drawing.Point(12, 52);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel21.TabIndex = 36;
            this.ultraLabel21.Text = "Ajouter un article :";
            // 
            // rech_ultraTextEditor
            // 
            this.rech_ultraTextEditor.Location = new System.Drawing.Point(161, 47);
            this.rech_ultraTextEditor.Name = "rech_ultraTextEditor";
            this.rech_ultraTextEditor.Size = new System.Drawing.Size(235, 28);
            this.rech_ultraTextEditor.TabIndex = 35;
            this.rech_ultraTextEditor.Enter += new System.EventHandler(this.rech_ultraTextEditor_Enter);
            this.rech_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rech_ultraTextEditor_KeyDown);
            // 
            // set_ultraNumericEditor1
            // 
            this.set_ultraNumericEditor1.Location = new System.Drawing.Point(924, 14);
            this.set_ultraNumericEditor1.MaxValue = 100;
            this.set_ultraNumericEditor1.MinValue = 1;
            this.set_ultraNumericEditor1.Name = "set_ultraNumericEditor1";
            this.set_ultraNumericEditor1.Size = new System.Drawing.Size(50, 28);
            this.set_ultraNumericEditor1.TabIndex = 39;
            this.set_ultraNumericEditor1.Value = 1;
            this.set_ultraNumericEditor1.Visible = false;
            this.set_ultraNumericEditor1.ValueChanged += new System.EventHandler(this.set_ultraNumericEditor1_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Location = new System.Drawing.Point(818, 19);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 38;
            this.ultraLabel1.Text = "Nbre de set :";
            this.ultraLabel1.Visible = false;
            // 
            // ultraGroupBox2
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance8.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance8;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 174);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 488);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.BorderColor2 = System.Drawing.Color.White;
            appearance9.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance9;
            ultraGridColumn1.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(116, 0);
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(300, 0);
            ultraGridColumn3.Width = 300;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance10;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.ForeColor = System.Drawing.Color.White;
            appearance12.TextHAlignAsString = "Left";
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance13;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 472);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.ultraGrid_AfterCellActivate);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_AfterCellUpdate);
            this.ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ultraGrid_BeforeRowsDeleted);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.coul_toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(250, 30);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // coul_toolStripMenuItem1
            // 
            this.coul_toolStripMenuItem1.Name = "coul_toolStripMenuItem1";
            this.coul_toolStripMenuItem1.Size = new System.Drawing.Size(249, 26);
            this.coul_toolStripMenuItem1.Text = "Ajouter Couleur ou taille";
            this.coul_toolStripMenuItem1.Click += new System.EventHandler(this.coul_toolStripMenuItem1_Click);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.ultraGridPrintDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // fac_ultraGroupBox4
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance17.BorderColor = System.Drawing.Color.White;
            this.fac_ultraGroupBox4.ContentAreaAppearance = appearance17;
            this.fac_ultraGroupBox4.Controls.Add(this.set_ultraNumericEditor1);
            this.fac_ultraGroupBox4.Controls.Add(this.fac_ultraLabel1);
            this.fac_ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.fac_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.fac_ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.fac_ultraGroupBox4.Name = "fac_ultraGroupBox4";
            this.fac_ultraGroupBox4.Size = new System.Drawing.Size(984, 57);
            this.fac_ultraGroupBox4.TabIndex = 55;
            // 
            // fac_ultraLabel1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.FontData.BoldAsString = "True";
            appearance14.FontData.SizeInPoints = 16F;
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.fac_ultraLabel1.Appearance = appearance14;
            this.fac_ultraLabel1.Location = new System.Drawing.Point(12, 7);
            this.fac_ultraLabel1.Name = "fac_ultraLabel1";
            this.fac_ultraLabel1.Size = new System.Drawing.Size(775, 44);
            this.fac_ultraLabel1.TabIndex = 0;
            this.fac_ultraLabel1.Text = "FACTURE";
            // 
            // Form_depotage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.fac_ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_depotage";
            this.Text = "CONTROLE DEPOTAGE";
            this.Load += new System.EventHandler(this.Form_depotage_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_depotage_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colis_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fac_ultraGroupBox4)).EndInit();
            this.fac_ultraGroupBox4.ResumeLayout(false);
            this.fac_ultraGroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
