/*
 * Lets a user build the colour-by-size grid of a clothing article and turn each filled cell into a
 * stocked reference. On Load, Raz fills the colour, stock and family-size tables and adds one
 * decimal column per size of the family. In modification mode it also marks the colour/size pairs
 * that already exist as locked cells. Colours come from the search list on the left or from the
 * colour dialog, and sizes come from the size dialog. Each grid row carries its colour id in Tag
 * and each size column has the size id as its key. Saving runs Enregistrer, which dispatches to
 * Creer_articles or Modifier_article, each writing ref_article, prop_vetement and stock_article
 * rows inside one transaction, while removing a colour or size that already exists in the database
 * merges its references into a replacement through Remplacer_couleur, Remplacer_taille or
 * Suppr_taille_famille.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Linq;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_grille_taille_coul_fam : Form
    {
        /// <summary>
        /// Family whose sizes become the grid's size columns. Raz filters famille_taille on it, so
        /// it must be set before Load, either by the second constructor or by Charger_infos_art.
        /// </summary>
        int famille_id = 0;
        int art_id = 0;        
        /// <summary>
        /// Unit cost that Creer_articles multiplies by each entered quantity to value the stock
        /// entry and the article's total stock value.
        /// </summary>
        decimal prix_revient = 0;
        /// <summary>
        /// Base number for Cacl_ref: the family id times 10^11 plus the article id scaled by 10^4
        /// in creation mode or by 10^6 in modification mode; Cacl_ref adds ra_id times 10 to it.
        /// </summary>
        long matrice = 0;
        /// <summary>
        /// True only when the second constructor is used. It selects Creer_articles over
        /// Modifier_article, and it lets colour or size removal drop grid items directly instead of
        /// merging database rows.
        /// </summary>
        bool creation;
        /// <summary>
        /// Colour picker built once and reused by every Ajouter_couleur call; the replacement flows
        /// in Supprimer_couleur create their own instance.
        /// </summary>
        Form_grille_couleurs coul = new Form_grille_couleurs (true);
        /// <summary>
        /// Size picker built once and reused by every Ajouter_taille call; the replacement flows
        /// create separate instances.
        /// </summary>
        Form_grille_tailles tail = new Form_grille_tailles (true);
        /// <summary>
        /// Stays true while Raz runs, so the panel resize handler leaves the search column width
        /// alone until loading has finished.
        /// </summary>
        bool init = true;
        /// <summary>
        /// stk_id of the stock that receives the typed quantities when an article is created. It
        /// starts at 1 and then follows the combo box selection.
        /// </summary>
        int stock = 1;
        /// <summary>
        /// Supplier id written to entree_stock; Creer_articles sends a value of 0 as DBNull.
        /// </summary>
        int fourn = 0;
        /// <summary>
        /// Set by the first constructor. When true, Raz loads the article's existing colours and
        /// pairs and then recomputes matrice.
        /// </summary>
        bool _modif = false;
        /// <summary>
        /// Opens the grid for an existing article. Charger_infos_art reads its family, label,
        /// supplier and cost right away so that Raz, run on Load, can build the family's size
        /// columns. creation stays false, so saving goes through Modifier_article. When modif is
        /// false, matrice keeps 0, because on this path only Raz sets it.
        /// </summary>
        public Form_grille_taille_coul_fam(int art_id, bool modif)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.art_id = art_id;
            _modif = modif;
            Charger_infos_art();
            // Puts the caret in the search box so that typing a colour name starts a search at
            // once.
            ActiveControl = rech_ultraTextEditor;

        }
        /// <summary>
        /// Opens the grid for a newly created article. The caller supplies the family, label, cost
        /// and supplier, so no database read is needed before Raz runs.
        /// </summary>
        public Form_grille_taille_coul_fam(int art_id, string art_libelle, int famille, string famille_lib, decimal prix_revient, int fourn)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            famille_id = famille;
            this.art_id = art_id;
            this.fourn = fourn;
            this.prix_revient = prix_revient;
            famille_ultraLabel.Text = famille_lib;
            // Example: family 2 and article 5 give 2*10^11 + 5*10^4 = 200000050000. famille_id is
            // promoted to long by the long literal, while art_id*10000 is computed as an int
            // before the addition.
            matrice = famille_id * 100000000000 + art_id * 10000 ;
            // Creation mode: saving inserts every filled cell numbered from ra_id 1, and removals
            // only touch the grid.
            creation = true;
            Text = "MISE A JOUR DES REFERENCES ET STOCKS DE L'ARTICLE : " + art_libelle;
            ActiveControl = rech_ultraTextEditor;
        }
        /// <summary>
        /// Prepares the form on Load. It refreshes the lookup tables, then builds one column per
        /// family size in ascending size code, then, in modification mode, fills the grid from the
        /// database. The size columns must exist before Charger_prop_art runs, because it finds
        /// cells by column key.
        /// </summary>
        private void Raz()
        {
            try
            {
                init = true;
                // The EAN13 save button stays hidden unless an EAN13 prefix is configured.
                if (Class_params._ean13_prefixe.Trim() != "")
                {
                    ean_13_toolStripButton1.Visible = true;
                }
                // The designer sets ClearBeforeFill on both adapters, so each call replaces the
                // colour list shown in the search grid and the stock list that Creer_articles and
                // Modifier_article loop over.
                couleurTableAdapter.Fill(gestion_comm.couleur);
                stockTableAdapter1.Fill(gestion_comm.stock);
                // Selecting the first colour lets Enter or a double click add it without a prior
                // click, since Selectionner_coul requires a selected active row.
                if (this.rech_ultraGrid.Rows.Count > 0)
                    rech_ultraGrid.Rows[0].Selected = true;

                famille_tailleTableAdapter1.Fill(gestion_comm.famille_taille);

                // Colour-name cells reuse the header appearance so the first column reads like row
                // headers; the designer also disables it and removes its tab stop.
                ultraGrid1.DisplayLayout.Bands[0].Columns["couleur"].CellAppearance = ultraGrid1.DisplayLayout.Override.HeaderAppearance;
              
                // Select sorts on ft_taille, so the columns appear in size-code order. For
                // example, family sizes 40 and 38 give columns keyed "38" then "40", captioned
                // with taille_libelle.
                foreach (DataRow ta in gestion_comm.famille_taille.Select("ft_fam=" + famille_id.ToString(), "ft_taille"))
                {
                    Ajoute_col_taille(ta["ft_taille"].ToString(), ta["taille_libelle"].ToString());
                }

                // For an existing article, this loads its colours and pairs and then rebuilds
                // matrice with the article id scaled by 10^6; for example, family 2 and article 5
                // give 200005000000.
                if (_modif)
                {
                    Charger_prop_art();
                    matrice = famille_id * 100000000000 + art_id * 1000000L ;
                }

                // Cleared only when every step succeeded. If anything throws, init stays true and
                // the search column is no longer resized with the panel.
                init = false;

            }
            catch (Exception ex)
            {
                // Every catch in this form hands the full exception text to the shared error
                // reporter together with the company name and program version, then lets the form
                // carry on.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
            }
        }
        /// <summary>
        /// Adds the colour highlighted in the search grid as a new row of the entry grid. It needs
        /// an active row that is also selected, which Raz and the search grid's activation handler
        /// provide. Duplicates are refused by comparing each row's Tag with the highlighted
        /// coul_id.
        /// </summary>
        private void Selectionner_coul()
        {
            try
            {
                if ((rech_ultraGrid.ActiveRow != null) && (rech_ultraGrid.ActiveRow.Selected))
                {
                    foreach (UltraGridRow r in ultraGrid1.Rows)
                    {
                        // The null check skips any row without a Tag. Convert.ToInt32 accepts both
                        // the string ids stored here and the int ids stored by Ajouter_couleur and
                        // Charger_prop_art.
                        if (r.Tag != null)
                            if (Convert.ToInt32(r.Tag) == Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["coul_id"].Value.ToString()))
                            {
                                MessageBox.Show("La couleur " + coul.libelle_couleur + " a déjà été ajoutée !");
                                return;
                            }
                    }

                    // The new data row is appended last, and its grid row is taken to be the last
                    // grid row. That grid row then receives the colour id in Tag, while the colour
                    // name goes into the single data column.
                    ultraDataSource1.Rows.Add();
                    ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["Couleur"] = rech_ultraGrid.ActiveRow.Cells["coul_libelle"].Value.ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Tag = rech_ultraGrid.ActiveRow.Cells["coul_id"].Value.ToString();
                    // Clearing the box raises TextChanged, but Rechercher ignores empty text, so
                    // the search highlight stays where it was.
                    rech_ultraTextEditor.Text = "";


                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
            }

        }
        /// <summary>
        /// Adds a size to the family from the size dialog, first as a grid column and then as a
        /// famille_taille row, so the size reappears when the family is opened again. If building
        /// the column throws, Ajoute_col_taille logs the error and returns false, and nothing is
        /// written to the database.
        /// </summary>
        private void Ajouter_taille ()
        {
            try
            {
                if (tail.ShowDialog() == DialogResult.OK)
                {
                    int code = tail.code_taille;
                    if (Ajoute_col_taille(code.ToString(), tail.libelle_taille))
                    {
                        // A short-lived connection used only for this insert; the finally block
                        // closes it whether or not the insert succeeded.
                        BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            // Parameterised insert pairing the form's famille_id with the size
                            // code returned by the dialog.
                            bd.Cmd.CommandText = "insert into famille_taille (ft_fam,ft_taille)  values (@ft_fam,@ft_taille) ";
                            bd.AjouterParam("@ft_fam", famille_id);
                            bd.AjouterParam("@ft_taille", code);

                            bd.Cmd.Connection.Open();
                            bd.Cmd.ExecuteNonQuery();

                        }
                        catch (Exception ex)
                        {
                            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
                        }
                        finally
                        {
                            bd.Cmd.Connection.Close();

                        }

                    }
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo

                );
            }

        }
        /// <summary>
        /// Adds a size column keyed by the size code and captioned with its label. The column is
        /// typed decimal so its cells hold quantities, and it is 80 pixels wide and right-aligned.
        /// Returns true on success, or false after logging when any step throws; Ajouter_taille
        /// uses that result to skip the database insert.
        /// </summary>
        private bool Ajoute_col_taille(string key, string lib)
        {
            try
            {

                ultraGrid1.DisplayLayout.Bands[0].Columns.Add(key, lib);
                ultraGrid1.DisplayLayout.Bands[0].Columns[key.ToString()].DataType = typeof(System.Decimal);
                ultraGrid1.DisplayLayout.Bands[0].Columns[key.ToString()].Width = 80;
                ultraGrid1.DisplayLayout.Bands[0].Columns[key.ToString()].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                return true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
                return false;
            }

        }
        /// <summary>
        /// Picks or creates a colour in the colour dialog and adds it as a grid row. The colour
        /// table is refilled first so a colour created in the dialog also shows in the search list.
        /// The duplicate test then compares each row's Tag with the code the dialog returned.
        /// </summary>
        private void Ajouter_couleur()
        {

            try
            {

                if (coul.ShowDialog() == DialogResult.OK)
                {
                    couleurTableAdapter.Fill(gestion_comm.couleur);
                    foreach (UltraGridRow r in ultraGrid1.Rows)
                    {
                        if (r.Tag != null)
                            if (Convert.ToInt32(r.Tag) == coul.code_couleur)
                            {
                                MessageBox.Show("La couleur " + coul.libelle_couleur + " a déjà été ajoutée !");
                                return;
                            }
                    }

                    // Same append pattern as Selectionner_coul, except that Tag receives the int
                    // code straight from the dialog.
                    ultraDataSource1.Rows.Add();
                    ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["Couleur"] = coul.libelle_couleur;
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Tag = coul.code_couleur;

                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
            }
        }
        /// <summary>
        /// Removes the active colour row. In creation mode nothing is in the database yet, so the
        /// row is simply dropped from the data source after confirmation. Otherwise the colour's
        /// references already exist: the user picks a replacement colour and Remplacer_couleur
        /// moves or merges them. The form closes after success because the grid no longer matches
        /// the database.
        /// </summary>
        private void Supprimer_couleur()        
        {

            try
            {
                if (creation)
                {
                    if (ultraGrid1.ActiveRow != null)
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la couleur " + ultraGrid1.ActiveRow.Cells["couleur"].Value.ToString() + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The index is read before ActiveRow is cleared, then used on
                            // ultraDataSource1, whose row order the grid follows. Clearing
                            // ActiveRow first means the grid does not keep an active row pointing
                            // at the removed data row.
                            int i = ultraGrid1.ActiveRow.Index;
                            ultraGrid1.ActiveRow = null;
                            ultraDataSource1.Rows.RemoveAt(i);
                        }
                }

                else
                {

                    if (MessageBox.Show("Vous êtes en mode modification : les références, stocks, etc... de cette couleur  ont déjà été créés.\nÊtes vous sûr(e) de vouloir les supprimer ?", "CONFIRMATION SUPPRESSION/FUSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        MessageBox.Show("Vous devez alors sélectionner une autre couleur pour remplacer l'ancienne  et fusionner les données déjà existantes !");
                        Form_grille_couleurs co = new Form_grille_couleurs(true);
                        if (co.ShowDialog() == DialogResult.OK)
                        {
                            // The colour picked in the dialog is the replacement, and the row's
                            // Tag is the colour being replaced. They are passed to
                            // Remplacer_couleur as new colour and old colour respectively.
                            int o_coul = co.code_couleur;
                            int n_coul = Convert.ToInt32(ultraGrid1.ActiveRow.Tag);

                            if (MessageBox.Show("Vous aller remplacer la couleur : " + ultraGrid1.ActiveRow.Cells["couleur"].Value.ToString() + " par : " + co.libelle_couleur + "\n Vous confimez ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                if (!Remplacer_couleur(art_id, n_coul, o_coul))
                                {
                                    MessageBox.Show("Problème , Opération annulée");
                                }
                                else

                                {
                                    MessageBox.Show("Remplacement effectué avec succès!");
                                    // Disposing closes the form after a successful merge, so its
                                    // stale grid cannot be saved.
                                    Dispose();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Opération annulée !");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
            }





        }
        /// <summary>
        /// Removes the first selected size column, mirroring Supprimer_couleur. In creation mode it
        /// is a plain column removal. Otherwise the user chooses a replacement size, and
        /// Remplacer_taille moves or merges this article's references of the old size. Only this
        /// article is affected; famille_taille keeps the size, unlike in Suppr_taille_famille.
        /// </summary>
        private void Supprimer_taille()        
        {
            try
            {
                if (creation)
                {
                    if (ultraGrid1.Selected.Columns.Count > 0)                    
                    if (MessageBox.Show ("Êtes vous sûr(e) de vouloir supprimer la taille " + ultraGrid1.Selected.Columns[0].Column.Header.Caption + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)                    
                        {
                            // Removes by the column's index in band 0, where index 0 is the colour
                            // column and sizes start at index 1.
                            int i = ultraGrid1.Selected.Columns[0].Column.Index;
                            ultraGrid1.DisplayLayout.Bands[0].Columns.RemoveAt(i);
                        }                    
                }         

                else
                {

                    if (MessageBox.Show("Vous êtes en mode modification : les références, stocks, etc... de cette taille  ont déjà été créés.\nÊtes vous sûr(e) de vouloir les supprimer ?", "CONFIRMATION SUPPRESSION/FUSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        MessageBox.Show("Vous devez alors sélectionner une autre taille pour remplacer l'ancienne  et fusionner les données déjà existantes !");
                        Form_grille_tailles ta = new Form_grille_tailles(true);
                        if (ta.ShowDialog() == DialogResult.OK)
                        {
                            int o_taille = ta.code_taille;
                            // The selected column key is the size being replaced and the dialog's
                            // code is the replacement. They go to Remplacer_taille as old size and
                            // new size.
                            int n_taille = Convert.ToInt32(ultraGrid1.Selected.Columns[0].Column.Key);

                            if (MessageBox.Show("Vous aller remplacer la taille : " + ultraGrid1.Selected.Columns[0].Column.Header.Caption + " par : " + ta.libelle_taille + "\n Vous confimez ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                if (!Remplacer_taille(art_id, n_taille, o_taille))
                                {
                                    MessageBox.Show("Problème , Opération annulée");
                                }
                                else

                                {
                                    MessageBox.Show("Remplacement effectué avec succès!");
                                    Dispose();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Opération annulée !");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
            }
        }
        /// <summary>
        /// Moves the search grid to the colour matching the typed text, and runs on every change of
        /// that text. An exact Find on coul_libelle is tried first. Failing that, a DataView keeps
        /// the names starting with the text, sorted, and the first one is located in the binding
        /// source. Example: typing Bl with Beige, Blanc and Bleu gives no exact hit, the prefix
        /// view holds Blanc and Bleu, and Blanc at position 1 is selected. Positions index
        /// rech_ultraGrid.Rows directly, relying on the binding source and the grid both sorting on
        /// coul_libelle.
        /// </summary>
        private void Rechercher()
        {
            try
            {
                if (rech_ultraTextEditor.Text.Trim().Length >= 1)
                {
                    int position = couleurBindingSource.Find("coul_libelle", rech_ultraTextEditor.Text.Trim());
                    if (position < 0)
                    {
                        DataView dvCoul = new DataView(gestion_comm.couleur);
                        // Single quotes in the text are doubled so the RowFilter string literal
                        // stays valid, and the trailing % turns the filter into a prefix match.
                        dvCoul.RowFilter = "coul_libelle like '" +
       rech_ultraTextEditor.Text.Trim().Replace("'", "''") + "%'";
                        dvCoul.Sort = "coul_libelle";
                        if (dvCoul.Count > 0)
                        {
                            position = couleurBindingSource.Find("coul_libelle", dvCoul[0]["coul_libelle"]);
                        }
                    }
                    if (position >= 0)
                    {
                        couleurBindingSource.Position = position;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[position];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                    else if (MessageBox.Show("La recherche ne correspond à aucune couleur existante. Souhaitez vous créer une nouvelle couleur ?", "CONFIRMATION CREATION ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // When no colour matches even as a prefix, each further keystroke asks
                        // again; answering yes opens the colour dialog through Ajouter_couleur.
                        Ajouter_couleur();

                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
            }

        }
        /// <summary>
        /// Shared save entry for the save button, Ctrl+S and the EAN13 button. It refuses an empty
        /// grid, or a grid whose size cells are all blank, then hands over to Creer_articles or
        /// Modifier_article according to creation. The ean13 flag only reaches Creer_articles.
        /// </summary>
        private void Enregistrer(bool ean13)
        {

            try
            {

                if (ultraGrid1.Rows.Count == 0)
                {
                    MessageBox.Show("Il n'y a aucun élément à enregistrer !");
                    return;
                }

                bool vide = true;
                foreach (UltraGridRow r in ultraGrid1.Rows)
                {
                    foreach (UltraGridCell c in r.Cells)
                    {
                        // Copies each cell's displayed text into its value, so a cell still being
                        // edited counts as filled. The colour column is copied too but never
                        // clears vide; only size cells at index 1 and above can do that.
                        if (c.Text != "")
                        {
                            c.Value = c.Text;
                            if (c.Column.Index > 0)
                                if ((c.Value != null) && (c.Value.ToString().Trim() != ""))
                                    vide = false;
                        }
                    }
                }
                if (vide)
                {
                    MessageBox.Show("Il n'y a aucun élément à enregistrer !");
                    return;
                }

                if (creation)
                    Creer_articles(ean13);
                else
                    Modifier_article();

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
            }
        }
        /// <summary>
        /// Turns every filled size cell into a new reference, in one transaction and after up to
        /// two confirmations. For each cell it inserts a ref_article row numbered from 1, a
        /// prop_vetement row tying that number to the cell's colour and size, and one stock_article
        /// row per stock. Quantities, entree_stock rows and the article's stock value go only to
        /// the stock chosen in the combo box, and only outside compta mode. Any exception rolls
        /// everything back.
        /// </summary>
        private void Creer_articles(bool ean13)
        {

            // When codes are neither generated as EAN13 nor computed by Cacl_ref, each cell's text
            // is stored as the reference code, so the user must confirm that first.
            if (!ean13 && !Class_params._vet_ref_auto &&
                (MessageBox.Show("Les codes des articles qui vont être enregistrés sont ceux renseignés dans les cellules", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No))
            {
                return;
            }
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir enregistrer ce tableau ? Vous ne pourrez plus revenir dessus...", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {

                    // Commits any pending cell edit to the data source before the cell values are
                    // read.
                    ultraGrid1.UpdateData();
                    BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {

                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        // All parameters are declared once with placeholder values. Later steps
                        // only swap CommandText and assign Values, so every statement runs with
                        // the same parameter set.
                        bd.AjouterParam("@art", art_id);

                        bd.AjouterParam("@ra_id", DBNull.Value);
                        bd.AjouterParam("@ra_ref", DBNull.Value);
                        bd.AjouterParam("@stk", DBNull.Value);
                        bd.AjouterParam("@coul", DBNull.Value);
                        bd.AjouterParam("@taille", DBNull.Value);

                        bd.AjouterParam("@qte", DBNull.Value);
                        bd.AjouterParam("@valeur", DBNull.Value);
                        bd.AjouterParam("@dern_mvt", DateTime.Today);
                        // A supplier id of 0 is sent as DBNull.
                        if (fourn == 0)
                        {
                            bd.AjouterParam("@fourn", DBNull.Value);
                        }
                        else
                        {
                            bd.AjouterParam("@fourn", fourn);
                        }

                        int NewId = 0;
                        decimal val_stock = 0;
                        // Nothing is written unless BD.ClassBD.ChargerUtilCour returns true for
                        // the current user. If it returns false, the transaction is rolled back
                        // and the method ends without a message.
                        if (BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id))
                        {
                            // The article's own reference row goes into ref_vetement only if none
                            // exists there yet, using the code from Cacl_ref(0).
                            bd.Cmd.CommandText = "if not exists (select rv_art from ref_vetement where rv_art=@art)  insert into ref_vetement (rv_art,rv_ref)  values (@art,@rv_ref) ";
                            string refe = Cacl_ref(0);
                            bd.AjouterParam("@rv_ref", refe);

                            // Cacl_ref returns an empty string only after logging an exception, so
                            // an empty code cancels the whole save.
                            if (refe == "")
                            {
                                MessageBox.Show("Enregistrement annulé !");
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return;
                            }

                            bd.Cmd.ExecuteNonQuery();

                            // num is -1 when no EAN13 codes are made, which later skips the
                            // counter update. Otherwise it starts at the stored counter and grows
                            // by one per generated code; for example, counter 100 and four filled
                            // cells leave 104.
                            int num = ean13 ? Class_params._ean13_num_cour : -1;
                            foreach (UltraGridRow r in ultraGrid1.Rows)
                            {
                                foreach (UltraGridCell c in r.Cells)
                                {
                                    // Only size columns holding a non-blank value produce a
                                    // reference. NewId numbers them row by row and left to right,
                                    // starting at 1. With two colours and sizes 38 and 40 all
                                    // filled, the first colour gets refs 1 and 2 and the second
                                    // colour gets refs 3 and 4.
                                    if ((c.Column.Index > 0) && (c.Value != null) && (c.Value.ToString().Trim() != ""))
                                    {
                                        NewId++;
                                        String re = c.Text.Trim();
                                        // Code choice: a generated EAN13 code when saving with
                                        // EAN13, otherwise Cacl_ref(NewId) when automatic
                                        // references are on, otherwise the cell's own text.
                                        if (ean13)
                                        {
                                            re = stocks.article.Form_calcul_ean13.calcul_ean13();
                                            num++;
                                        }
                                        else if (Class_params._vet_ref_auto)
                                        {
                                            re = Cacl_ref(NewId);
                                        }

                                        if (re == "")
                                        {
                                            MessageBox.Show("Enregistrement annulé !");
                                            bd.Trans.Rollback();
                                            bd.Cmd.Connection.Close();
                                            return;
                                        }
                                        // ra_id and, below, pv_ref both take the same NewId. This
                                        // is what lets the merge routines delete ref_article rows
                                        // whose ra_id equals an old pv_ref.
                                        bd.Cmd.CommandText = " insert into ref_article (ra_art,ra_id,ra_ref)  values (@art,@ra_id,@ra_ref) ";
                                        bd.Cmd.Parameters["@ra_id"].Value = NewId;
                                        bd.Cmd.Parameters["@ra_ref"].Value = re;
                                        bd.Cmd.ExecuteNonQuery();


                                        bd.Cmd.CommandText = "insert into prop_vetement (pv_art,pv_ref,pv_couleur,pv_taille)  values (@art,@ra_id,@coul,@taille) ";
                                        // The size comes from the column key and the colour from
                                        // the row Tag, both converted to Int16. A value outside
                                        // that range throws, and the catch then rolls the
                                        // transaction back.
                                        bd.Cmd.Parameters["@taille"].Value = Convert.ToInt16(c.Column.Key);
                                        bd.Cmd.Parameters["@coul"].Value = Convert.ToInt16(r.Tag);
                                        bd.Cmd.ExecuteNonQuery();

                                        // Every stock loaded in Raz gets a stock_article row for
                                        // the new reference, so the reference exists in all stocks
                                        // even where its quantity is zero.
                                        foreach (DataRow ro in gestion_comm.stock.Rows)
                                        {


                                            bd.Cmd.CommandText = "insert into stock_article (sa_art,sa_ref, sa_stock,sa_qte,sa_dernier_mvt,sa_date_control)  values (@art,@ra_id,@stk,@qte,@dern_mvt,@dern_mvt) ";
                                            bd.Cmd.Parameters["@stk"].Value = Convert.ToInt16(ro["stk_id"]);
                                            // Example: quantity 3 and cost 12.50 in the chosen
                                            // stock give a stock row of 3 and an entree_stock row
                                            // valued 37.50, and add 37.50 to val_stock. @dern_mvt
                                            // is set to now here and back to DBNull in the other
                                            // branch, because the parameter is shared across
                                            // iterations.
                                            if ((stock == Convert.ToInt16(ro["stk_id"])) && (!Class_params.compta))
                                            {
                                                bd.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(c.Value.ToString());
                                                val_stock += Convert.ToDecimal(c.Value.ToString()) * prix_revient;
                                                bd.Cmd.Parameters["@valeur"].Value = Convert.ToDecimal(c.Value.ToString()) * prix_revient;
                                                bd.Cmd.Parameters["@dern_mvt"].Value = DateTime.Now;
                                                bd.Cmd.ExecuteNonQuery();

                                                // Reuses the parameters just set for stock_article,
                                                // so the entry carries the same stock, reference,
                                                // quantity, value and timestamp, plus the supplier.
                                                bd.Cmd.CommandText = "insert into entree_stock  (es_stock,es_art,es_ref,es_fourn,es_qte,es_val,es_date)  values (@stk,@art,@ra_id,@fourn,@qte,@valeur,@dern_mvt)";

                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                            else
                                            {
                                                // Every other stock, and every stock in compta mode,
                                                // gets zero quantity and zero value and no movement
                                                // date.
                                                bd.Cmd.Parameters["@qte"].Value = 0;
                                                bd.Cmd.Parameters["@valeur"].Value = 0;
                                                bd.Cmd.Parameters["@dern_mvt"].Value = DBNull.Value;
                                                bd.Cmd.ExecuteNonQuery();
                                            }


                                        }

                                    }
                                }
                            }
                            // art_valeur_stk is overwritten with the sum of quantity times cost
                            // over the cells saved in this run.
                            if (!Class_params.compta)
                            {
                                bd.Cmd.CommandText = "update article set art_valeur_stk=@val_stk where art_id=@art";
                                bd.AjouterParam("@val_stk", val_stock);
                                bd.Cmd.ExecuteNonQuery();
                            }

                            // The counter is written to param_ean13 inside the transaction, and it
                            // is copied to Class_params only after every insert has succeeded.
                            if (num >= 0)
                            {
                                bd.Cmd.CommandText = "update param_ean13 set pe13_num_cour=@pe13_num";
                                bd.AjouterParam("@pe13_num", num);
                                bd.Cmd.ExecuteNonQuery();
                                Class_params._ean13_num_cour = num;
                            }

                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();
                            // Setting DialogResult closes the form when it was opened with
                            // ShowDialog, and tells the caller that the save happened.
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();

                        }

                    }
                    catch (Exception ex)
                    {
                        // Any error after BeginTransaction undoes every row written by this save.
                        // The finally block closes the connection again, which has no effect on a
                        // connection that is already closed.
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        BraleZo.RecupErreur.ClassErreur.Erreur("ERREUR. L'enregistrement a été annulé !\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                }

                catch (Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
                }
            }

        }
        /// <summary>
        /// Adds references for the cells newly filled in an existing article, in one transaction.
        /// Numbering continues after the article's highest ra_id, and only editable cells count, so
        /// the pairs loaded by Charger_prop_art, which are disabled, are skipped. Each new
        /// reference gets a zero-quantity stock_article row in every stock; no quantity is taken
        /// from the grid.
        /// </summary>
        private void Modifier_article()
        {
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                ultraGrid1.UpdateData();
                // With manual codes, the user confirms that cell text becomes the stored code.
                // Answering no returns before the connection is opened, and the finally Close then
                // does nothing.
                if (!Class_params._vet_ref_auto)
                {
                    if (MessageBox.Show("Les codes des articles qui vont être enregistrés sont ceux renseignés dans les cellules", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }

                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Example: an article with refs 1 to 6 gives NewId 6, so the next filled cell gets
                // 7. An article without refs starts from 0 thanks to the case expression.
                bd.Cmd.CommandText = "select case when max(ra_id)is null then 0 else max(ra_id) end from ref_article where ra_art=@art";
                bd.AjouterParam("@art", art_id);
                int NewId = Convert.ToInt32(bd.Cmd.ExecuteScalar());

                bd.AjouterParam("@ra_id", DBNull.Value);
                bd.AjouterParam("@ra_ref", DBNull.Value);
                bd.AjouterParam("@stk", DBNull.Value);
                bd.AjouterParam("@coul", DBNull.Value);
                bd.AjouterParam("@taille", DBNull.Value);
                bd.AjouterParam("@qte", DBNull.Value);
                bd.AjouterParam("@valeur", DBNull.Value);
                bd.AjouterParam("@dern_mvt", DateTime.Today);

                foreach (UltraGridRow r in ultraGrid1.Rows)
                {
                    foreach (UltraGridCell c in r.Cells)
                    {
                        // DBNull is checked here because cells loaded from the data source can
                        // hold it. The AllowEdit test excludes the existing pairs that
                        // Charger_prop_art marked Disabled.
                        if ((c.Column.Index > 0) && (c.Value != null) && !(c.Value is DBNull) && (c.Value.ToString().Trim() != "") && (c.Activation == Activation.AllowEdit))
                        {
                            NewId++;
                            String re = c.Text.Trim();
                            if (Class_params._vet_ref_auto)
                            {
                                // In this mode Cacl_ref works from the matrice set in Raz. For
                                // example, family 2, article 5 and NewId 7 give 200005000070
                                // before padding and check digit.
                                re = Cacl_ref(NewId);
                            }
                            if (re == "")
                            {
                                MessageBox.Show("Enregistrement annulé !");
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return;
                            }
                            bd.Cmd.CommandText = " insert into ref_article (ra_art,ra_id,ra_ref)  values (@art,@ra_id,@ra_ref) ";
                            bd.Cmd.Parameters["@ra_id"].Value = NewId;
                            bd.Cmd.Parameters["@ra_ref"].Value = re;
                            bd.Cmd.ExecuteNonQuery();


                            bd.Cmd.CommandText = "insert into prop_vetement (pv_art,pv_ref,pv_couleur,pv_taille)  values (@art,@ra_id,@coul,@taille) ";
                            bd.Cmd.Parameters["@taille"].Value = Convert.ToInt16(c.Column.Key);
                            bd.Cmd.Parameters["@coul"].Value = Convert.ToInt16(r.Tag);
                            bd.Cmd.ExecuteNonQuery();

                            foreach (DataRow ro in gestion_comm.stock.Rows)
                            {

                                // @dern_mvt is DBNull for every row inserted here, so
                                // sa_dernier_mvt and sa_date_control stay empty for the new
                                // references.
                                bd.Cmd.CommandText = "insert into stock_article (sa_art,sa_ref, sa_stock,sa_qte,sa_dernier_mvt,sa_date_control)  values (@art,@ra_id,@stk,@qte,@dern_mvt,@dern_mvt) ";
                                bd.Cmd.Parameters["@stk"].Value = Convert.ToInt16(ro["stk_id"]);
                                bd.Cmd.Parameters["@qte"].Value = 0;
                                bd.Cmd.Parameters["@valeur"].Value = 0;
                                bd.Cmd.Parameters["@dern_mvt"].Value = DBNull.Value;
                                bd.Cmd.ExecuteNonQuery();

                            }

                        }
                    }
                }

                // Commit, close and DialogResult OK mirror the end of Creer_articles; the explicit
                // return still runs the finally block.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                DialogResult = DialogResult.OK;
                return;

            }
            catch (Exception ex)
            {
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
                return;
            }

            finally
            {
                bd.Cmd.Connection.Close();
            }

        }
        /// <summary>
        /// Builds a 13-digit code from matrice and a reference number. matrice + ra_id*10 is
        /// left-padded with 9 to 13 characters, and its 13 digits are summed with weight 3 at even
        /// positions and weight 1 at odd positions. The last digit is then replaced by 10 minus the
        /// units digit of that total, with 10 becoming 0. Example: matrice 200000050000 and ra_id 3
        /// give 200000050030, padded to 9200000050030; the odd positions sum to 9 and the even to
        /// 10, so the total is 39, the check digit is 1 and the result is 9200000050031. On error
        /// it logs and returns an empty string.
        /// </summary>
        private String Cacl_ref(int ra_id)
        {
            try
            {
                string code_ean = "";

                // matrice ends in zeros and ra_id is multiplied by 10, so after padding to 13
                // digits the last digit is 0. It therefore adds nothing to the sums before being
                // replaced by the check digit.
                long FirstNum = matrice + (ra_id * 10);
                code_ean = FirstNum.ToString();
                while (code_ean.Length < 13)
                {
                    code_ean = "9" + code_ean;
                }
                int SumPairs = 0;
                int SumImpairs = 0;
                for (int i = 0; i < 13; i++)
                {
                    // IEEERemainder(i+1, 2) is 0 exactly when the 1-based position i+1 is even.
                    if (Math.IEEERemainder(i + 1, 2) == 0)
                    {
                        SumPairs += Convert.ToInt32(code_ean.Substring(i, 1));
                    }
                    else
                    {
                        SumImpairs += Convert.ToInt32(code_ean.Substring(i, 1));
                    }

                }
                int TotalCode = (3 * SumPairs) + SumImpairs;
                // The last character of the total's decimal text is its units digit. For example,
                // 39 gives 9 and a check digit of 1, while 40 gives 0 and 10, which becomes 0
                // below.
                int CheckCode = Convert.ToInt32(TotalCode.ToString().Substring(TotalCode.ToString().Length - 1, 1));
                CheckCode = 10 - CheckCode;
                if (CheckCode == 10)
                {
                    CheckCode = 0;
                }
                code_ean = code_ean.Remove(code_ean.Length - 1) + CheckCode.ToString();

                return code_ean;
            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
                return "";
            }
        }
        /// <summary>
        /// Reads the article before the form loads so that Raz filters sizes on the right family.
        /// The title, supplier and cost used when saving come from the same read.
        /// </summary>
        private void Charger_infos_art()
        {

            try
            {
                ClassArticle article = new ClassArticle(art_id, true, null);
                famille_id = article.art_famille;
                Text = "MISE A JOUR DES REFERENCES DE L'ARTICLE : " + article.art_libelle;
                fourn = article.fournisseur;
                prix_revient = article.art_pruht;

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
            }

        }
        /// <summary>
        /// Rebuilds an existing article in the grid. It adds one row per colour found in the
        /// article's prop_vetement rows, ordered by coul_id. Then every size cell whose colour/size
        /// pair already exists is set to 1, disabled and shaded light blue, and Modifier_article
        /// later skips those cells, so only new pairs are saved. Pairs whose size has no column in
        /// this family are not shown. Family, title, supplier and cost are also reloaded here.
        /// </summary>
        private void Charger_prop_art()
        {

            try
            {

                ClassArticle article = new ClassArticle(art_id, null);
                famille_id = article.art_famille;
                Text = "MISE A JOUR DES REFERENCES DE L'ARTICLE : " + article.art_libelle;
                fourn = article.fournisseur;
                prix_revient = article.art_pruht;

                BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The IN subquery yields each used colour once, so a colour stocked in several
                // sizes still gets a single row.
                bd.Cmd.CommandText = " select * from couleur where coul_id in (select pv_couleur from prop_vetement where pv_art=@art) order by coul_id asc";
                bd.AjouterParam("@art", art_id);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                foreach (DataRow d in dt.Rows)
                {
                    ultraDataSource1.Rows.Add();
                    ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["Couleur"] = d["coul_libelle"].ToString();
                    // Unlike the search path, Tag holds the id as an int here; later code reads
                    // both forms through Convert.ToInt32 or Convert.ToInt16.
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Tag = Convert.ToInt32(d["coul_id"]);
                }

                // Reuses the same command and @art parameter for the second query.
                bd.Cmd.CommandText = "select * from prop_vetement where pv_art=@art";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable prop_vet = new DataTable();
                bd.DataAdapter.Fill(prop_vet);

                foreach (UltraGridRow r in ultraGrid1.Rows)
                {
                    foreach (UltraGridColumn c in ultraGrid1.DisplayLayout.Bands[0].Columns)
                    {
                        if (c.Index > 0)
                        {
                            // Example: a row tagged 4 and the column keyed 38 give the filter
                            // pv_couleur=4 and pv_taille=38, and any matching row marks the cell.
                            string filtre = "pv_couleur=" + r.Tag.ToString() +
                               " and pv_taille=" + c.Key;
                            DataRow[] dr = prop_vet.Select(filtre);
                            if (dr.Length != 0)
                            {
                                r.Cells[c.Index].Value = 1;
                                r.Cells[c.Index].Activation = Activation.Disabled;
                                r.Cells[c.Index].Appearance.BackColor = Color.LightBlue;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
            }
        }
        /// <summary>
        /// Removes a size from the family and, in every article of that family, moves that size's
        /// data to a replacement size chosen by the user. For each article, if no reference uses
        /// the replacement size yet, the size is simply relabelled in prop_vetement. Otherwise each
        /// old reference is merged into the reference with the same colour and the replacement
        /// size. The famille_taille row is deleted last, all in one transaction, and the form
        /// closes on success.
        /// </summary>
        private bool Suppr_taille_famille(int fam, int taille)
        {
            try
            {
                if (MessageBox.Show("Vous allez supprimer la taille : " + ultraGrid1.Selected.Columns[0].Column.Header.Caption
                    + "de cette famille ?Tous les articles de cette famille comprenant cette taille devont être modifiés.\nVous devez sélectionner une autre taille pour le remplacement / FUSION.\nÊtes vous sûr(e) de vouloir faire ces modifications ?"
                    , "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Supression annulée !");
                    return false;

                }
                else
                {
                    Form_grille_tailles ta = new Form_grille_tailles(true);
                    if (ta.ShowDialog() == DialogResult.OK)
                    {
                        int n_taille = ta.code_taille;
                        // o_taille is the selected column's key, the same value the context menu
                        // passed as taille; n_taille is the size chosen as the replacement.
                        int o_taille = Convert.ToInt32(ultraGrid1.Selected.Columns[0].Column.Key);

                        if (MessageBox.Show("Vous aller remplacer la taille : " + ultraGrid1.Selected.Columns[0].Column.Header.Caption + " par : " + ta.libelle_taille + "\n Vous confimez ? ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {

                            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            try
                            {

                                bd.Cmd.Connection.Open();
                                // All parameters are created up front with placeholder values.
                                // @art, @o_ref, @n_ref, @stk and @ps_date are then reassigned for
                                // each article, reference, stock and date as the loops run.
                                bd.AjouterParam("@fam", fam);
                                bd.AjouterParam("@taille", taille);
                                bd.AjouterParam("@art", DBNull.Value);
                                bd.AjouterParam("@n_taille", n_taille);
                                bd.AjouterParam("@o_taille", o_taille);
                                bd.AjouterParam("@o_ref", DBNull.Value);
                                bd.AjouterParam("@n_ref", DBNull.Value);
                                bd.AjouterParam("@stk", DBNull.Value);
                                bd.AjouterParam("@ps_date", DBNull.Value);
                                // The transaction starts after the parameters are added and covers
                                // every update and delete below, including the final
                                // famille_taille delete.
                                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                bd.Cmd.Transaction = bd.Trans;
                                BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                                //MODIFICATIONS DES ARTICLES
                                bd.Cmd.CommandText = "select art_id from article where art_famille=@fam";
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                DataTable art = new DataTable();
                                // Lists every article of the family; each is handled in turn with
                                // the same command object.
                                bd.DataAdapter.Fill(art);
                                foreach (DataRow r in art.Rows)
                                {
                                    bd.Cmd.Parameters["@art"].Value = r["art_id"];

                                    bd.Cmd.CommandText = "select * from prop_vetement where pv_art=@art and pv_taille=@n_taille";
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    DataTable props_cible = new DataTable();
                                    bd.DataAdapter.Fill(props_cible);
                                    // Simple case: the article has no reference in the replacement
                                    // size yet, so its old-size rows can be relabelled in place
                                    // without any merge.
                                    if (props_cible.Rows.Count == 0)
                                    {
                                        bd.Cmd.CommandText = "update prop_vetement set pv_taille=@n_taille  where pv_art=@art and pv_taille=@o_taille ";
                                        bd.Cmd.ExecuteNonQuery();

                                    }
                                    else //FUSION/ TRANSFERT
                                    {

                                        DataTable ref_prop_vet = new DataTable();
                                        bd.Cmd.CommandText = "select * from prop_vetement where pv_art=@art and pv_taille=@o_taille";
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        bd.DataAdapter.Fill(ref_prop_vet);

                                        // LES DATES DE TOUTES LES POSITIONS DE TOUS LES ART ET TOUS LES STK

                                        bd.Cmd.CommandText = "select distinct ps_date from position_stock ";
                                        // Every distinct position date in the table, across all
                                        // articles and stocks, is loaded for each merged article.
                                        // The position merge below runs once per stock for each of
                                        // these dates; a date where the target reference has no
                                        // row updates nothing.
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        DataTable ps_date = new DataTable();
                                        bd.DataAdapter.Fill(ps_date);

                                        //TOUS LES STOCKS
                                        bd.Cmd.CommandText = " select * from stock ";
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        DataTable stk = new DataTable();
                                        bd.DataAdapter.Fill(stk);
                                        //On fait la boucle sur tous les refs

                                        foreach (DataRow ref_prop in ref_prop_vet.Rows)
                                        {
                                            // pv_ref holds the reference's ra_id, so @o_ref and
                                            // @n_ref are reference numbers used by every document
                                            // and stock table below.
                                            bd.Cmd.Parameters["@o_ref"].Value = ref_prop["pv_ref"];

                                            string filtre = "pv_couleur=" + ref_prop["pv_couleur"].ToString() ;
                                            // The target is the replacement-size reference of the
                                            // same colour. For example, if size 40 is chosen, old
                                            // reference 3 in colour 4, size 38 merges into the
                                            // colour-4, size-40 reference.
                                            DataRow po_vet = props_cible.Select(filtre)[0];
                                            bd.Cmd.Parameters["@n_ref"].Value = po_vet["pv_ref"];
                                            // on les remplace par les n_ref dans toutes les autres tables
                                            bd.Cmd.CommandText = "update vente set v_ref=@n_ref where v_art=@art and v_ref=@o_ref";
                                            // Each of these updates repoints this article's rows
                                            // in one document or movement table from the old
                                            // reference to the target, so existing history follows
                                            // the merged reference.
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = " update elem_fac_vente set efv_ref=@n_ref where efv_art=@art and efv_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = " update elem_bl_vente set ebv_ref=@n_ref where ebv_art=@art and ebv_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = " update elem_devis set ed_ref=@n_ref where ed_art=@art and ed_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();




                                            bd.Cmd.CommandText = " update entree_stock set es_ref=@n_ref where es_art=@art and es_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = " update elem_achat set ea_ref=@n_ref where ea_art=@art and ea_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = " update elem_bon set eb_ref=@n_ref where eb_art=@art and eb_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();


                                            bd.Cmd.CommandText = " update elem_dispatch set ed_ref=@n_ref where ed_art=@art and ed_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = " update transfert_article set ta_ref=@n_ref where ta_art=@art and ta_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = " update modif_stock_article set msa_ref=@n_ref where msa_art=@art and msa_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();


                                            bd.Cmd.CommandText = " update elem_inventaire set ev_ref=@n_ref where ev_art=@art and ev_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();


                                            bd.Cmd.CommandText = " update vente_stock_fac set vsf_ref=@n_ref where vsf_art=@art and vsf_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = " update elem_inventaire set ev_ref=@n_ref where ev_art=@art and ev_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();


                                            bd.Cmd.CommandText = " update elem_commande set ec_ref=@n_ref where ec_art=@art and ec_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = " update elem_depotage set ed_ref=@n_ref where ed_art=@art and ed_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = " update elem_retouche set er_ref=@n_ref where er_art=@art and er_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();

                                            foreach (DataRow re in stk.Rows)
                                            {
                                                bd.Cmd.Parameters["@stk"].Value = re["stk_id"];

                                                // Adds the old reference's quantity in this stock to
                                                // the target's quantity in the same stock, before
                                                // the old stock rows are deleted further down.
                                                bd.Cmd.CommandText = " update stock_article set sa_qte=sa_qte+ (select sa_qte from stock_article   where sa_art=@art and sa_ref=@o_ref and sa_stock=@stk) where sa_art=@art and sa_ref=@n_ref and sa_stock=@stk ";
                                                bd.Cmd.ExecuteNonQuery();



                                                foreach (DataRow da in ps_date.Rows)
                                                {
                                                    bd.Cmd.Parameters["@ps_date"].Value = da["ps_date"];
                                                    // Adds the old reference's position quantity and
                                                    // value for this stock and date to the target's
                                                    // position. The sums fall back to 0, so a date
                                                    // without an old position adds nothing.
                                                    bd.Cmd.CommandText = " update position_stock  set ps_qte=ps_qte+ (select case when sum(ps_qte) is null then 0 else sum(ps_qte) end from position_stock  where ps_art=@art  and ps_ref=@o_ref and  ps_date=@ps_date  and ps_stock=@stk)  , ps_valeur=ps_valeur+(select case when sum(ps_valeur) is null then 0 else sum(ps_valeur) end from position_stock   where ps_art=@art  and ps_ref=@o_ref and ps_date=@ps_date  and ps_stock=@stk)  where ps_art=@art and ps_ref=@n_ref and ps_stock=@stk  and ps_date=@ps_date ";
                                                    bd.Cmd.ExecuteNonQuery();

                                                }



                                            }
                                            //supprimer les old,, dans t_prop_vetements
                                            bd.Cmd.CommandText = "delete from prop_vetement where pv_art=@art and pv_ref=@o_ref ";
                                            bd.Cmd.ExecuteNonQuery();



                                            // The old reference's rows are deleted only after all
                                            // totals have been moved to the target, since the
                                            // merges above read them. The ref_article delete
                                            // matches ra_id against the old pv_ref value.
                                            bd.Cmd.CommandText = " delete from stock_article where sa_art=@art and sa_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = " delete from stock_article_ext where sae_art=@art and sae_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = "delete from position_stock where ps_art=@art and ps_ref=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = "delete from ref_article where ra_art=@art and ra_id=@o_ref";
                                            bd.Cmd.ExecuteNonQuery();


                                        }

                                    }


                                }
                                // Once every article is migrated, the size is removed from the
                                // family, so it no longer becomes a column.
                                bd.Cmd.CommandText = " delete from famille_taille where ft_fam=@fam and ft_taille=@taille";
                                bd.Cmd.ExecuteNonQuery();

                                bd.Trans.Commit();
                                bd.Cmd.Connection.Close();

                                MessageBox.Show("Taille supprimée de la famille avec succès!");
                                // The form is closed because its columns still show the removed
                                // size.
                                Dispose();
                                return true;
                            }
                            catch (DbException ex)
                            {

                                // A database error rolls back the work done for all articles
                                // before it is logged.
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
                                return false;
                            }
                            catch (Exception ex)
                            {

                                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
                                return false;
                            }
                            finally
                            {
                                bd.Cmd.Connection.Close();
                            }

                        }
                        else
                        {
                            MessageBox.Show("Opération annulée !");
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Opération annulée !");
                        return false;

                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
                return false;
            }

        }
        /// <summary>
        /// Replaces one colour of an article by another, in one transaction. If the article has no
        /// reference in the new colour, its prop_vetement rows are just recoloured. Otherwise each
        /// old-colour reference is merged into the new-colour reference of the same size: its
        /// document and movement rows are repointed, its stock and position quantities are added to
        /// the target's, and its own rows are deleted. Returns true after a success message, or
        /// false after logging.
        /// </summary>
        private bool Remplacer_couleur(int art, int old_couleur, int new_couleur)
        {
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                bd.Cmd.Connection.Open();

                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                // This first query lists the references the article already has in the target
                // colour; its result decides between relabelling and merging.
                bd.Cmd.CommandText = "select * from prop_vetement where pv_art=@art and pv_couleur=@n_coul";
                bd.AjouterParam("@art", art);
                bd.AjouterParam("@n_coul", new_couleur);
                bd.AjouterParam("@o_coul", old_couleur);
                bd.AjouterParam("@o_ref", DBNull.Value);
                bd.AjouterParam("@n_ref", DBNull.Value);
                bd.AjouterParam("@stk", DBNull.Value);
                bd.AjouterParam("@ps_date", DBNull.Value);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable props_cible = new DataTable();
                bd.DataAdapter.Fill(props_cible);
                // Example: an article only in colour 4, replaced by colour 9, has no colour-9
                // references. Every pv_couleur 4 therefore becomes 9, and the reference numbers
                // stay unchanged.
                if (props_cible.Rows.Count == 0)
                {
                    bd.Cmd.CommandText = "update prop_vetement set pv_couleur=@n_coul  where pv_art=@art and pv_couleur=@o_coul ";
                    bd.Cmd.ExecuteNonQuery();

                }
                else //FUSION/ TRANSFERT
                {

                    DataTable ref_prop_vet = new DataTable();
                    bd.Cmd.CommandText = "select * from prop_vetement where pv_art=@art and pv_couleur=@o_coul";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(ref_prop_vet);

                    // LES DATES DE TOUTES LES POSITIONS DE TOUS LES ART ET TOUS LES STK

                    bd.Cmd.CommandText = "select distinct ps_date from position_stock ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable ps_date = new DataTable();
                    bd.DataAdapter.Fill(ps_date);

                    //TOUS LES STOCKS
                    bd.Cmd.CommandText = " select * from stock ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable stk = new DataTable();
                    bd.DataAdapter.Fill(stk);
                    //On fait la boucle sur tous les refs

                    foreach (DataRow ref_prop in ref_prop_vet.Rows)
                    {
                        bd.Cmd.Parameters["@o_ref"].Value = ref_prop["pv_ref"];

                        // The merge target is the reference of the same size in the new colour.
                        // For example, reference 2 in colour 4, size 38 merges into the colour-9,
                        // size-38 reference.
                        string filtre = " pv_taille=" + ref_prop["pv_taille"].ToString();
                        DataRow po_vet = props_cible.Select(filtre)[0];
                        bd.Cmd.Parameters["@n_ref"].Value = po_vet["pv_ref"];
                        // on les remplace par les n_ref dans toutes les autres tables
                        bd.Cmd.CommandText = "update vente set v_ref=@n_ref where v_art=@art and v_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_fac_vente set efv_ref=@n_ref where efv_art=@art and efv_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_bl_vente set ebv_ref=@n_ref where ebv_art=@art and ebv_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_devis set ed_ref=@n_ref where ed_art=@art and ed_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();




                        bd.Cmd.CommandText = " update entree_stock set es_ref=@n_ref where es_art=@art and es_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_achat set ea_ref=@n_ref where ea_art=@art and ea_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_bon set eb_ref=@n_ref where eb_art=@art and eb_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();


                        bd.Cmd.CommandText = " update elem_dispatch set ed_ref=@n_ref where ed_art=@art and ed_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update transfert_article set ta_ref=@n_ref where ta_art=@art and ta_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update modif_stock_article set msa_ref=@n_ref where msa_art=@art and msa_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();


                        bd.Cmd.CommandText = " update elem_inventaire set ev_ref=@n_ref where ev_art=@art and ev_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();


                        bd.Cmd.CommandText = " update vente_stock_fac set vsf_ref=@n_ref where vsf_art=@art and vsf_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_inventaire set ev_ref=@n_ref where ev_art=@art and ev_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();


                        bd.Cmd.CommandText = " update elem_commande set ec_ref=@n_ref where ec_art=@art and ec_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_depotage set ed_ref=@n_ref where ed_art=@art and ed_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_retouche set er_ref=@n_ref where er_art=@art and er_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        foreach (DataRow re in stk.Rows)
                        {
                            bd.Cmd.Parameters["@stk"].Value = re["stk_id"];

                            // Stock quantities of the old reference are added to the target for
                            // each stock, then position quantities and values for each stock and
                            // date.
                            bd.Cmd.CommandText = " update stock_article set sa_qte=sa_qte+ (select sa_qte from stock_article   where sa_art=@art and sa_ref=@o_ref and sa_stock=@stk) where sa_art=@art and sa_ref=@n_ref and sa_stock=@stk ";
                            bd.Cmd.ExecuteNonQuery();



                            foreach (DataRow da in ps_date.Rows)
                            {
                                bd.Cmd.Parameters["@ps_date"].Value = da["ps_date"];
                                bd.Cmd.CommandText = " update position_stock  set ps_qte=ps_qte+ (select case when sum(ps_qte) is null then 0 else sum(ps_qte) end from position_stock  where ps_art=@art  and ps_ref=@o_ref and ps_date=@ps_date  and ps_stock=@stk)  , ps_valeur=ps_valeur+(select case when sum(ps_valeur) is null then 0 else sum(ps_valeur) end from position_stock  where ps_art=@art  and ps_ref=@o_ref and ps_date=@ps_date  and ps_stock=@stk)  where ps_art=@art and ps_ref=@n_ref and ps_stock=@stk  and ps_date=@ps_date ";
                                bd.Cmd.ExecuteNonQuery();

                            }

                        }
                        //supprimer les old,, dans t_prop_vetements
                        bd.Cmd.CommandText = "delete from prop_vetement where pv_art=@art and pv_ref=@o_ref ";
                        // The old reference is then removed from prop_vetement, stock, extended
                        // stock, positions and ref_article, in that order, after its totals have
                        // been moved.
                        bd.Cmd.ExecuteNonQuery();



                        bd.Cmd.CommandText = " delete from stock_article where sa_art=@art and sa_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " delete from stock_article_ext where sae_art=@art and sae_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from position_stock where ps_art=@art and ps_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from ref_article where ra_art=@art and ra_id=@o_ref";
                        bd.Cmd.ExecuteNonQuery();


                    }

                }

                // The commit happens only after every reference is handled, so a database error
                // mid-merge leaves no partial change behind.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                MessageBox.Show("Modifications des couleurs effectuée avec succès !");
                return true;
            }
            catch (DbException ex)
            {

                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
                return false;
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }
        /// <summary>
        /// Size counterpart of Remplacer_couleur for one article. It relabels pv_taille when the
        /// article has no reference in the new size. Otherwise it merges each old-size reference
        /// into the new-size reference of the same colour, with the same repointing, stock and
        /// position sums and deletions, all in one transaction. Returns true on success, or false
        /// after logging.
        /// </summary>
        private bool Remplacer_taille(int art, int old_taille, int new_taille)
        {
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                bd.Cmd.Connection.Open();

                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                // The target lookup uses @n_taille, which holds new_taille, while @o_taille
                // selects the references being replaced.
                bd.Cmd.CommandText = "select * from prop_vetement where pv_art=@art and pv_taille=@n_taille";
                bd.AjouterParam("@art", art);
                bd.AjouterParam("@n_taille", new_taille);
                bd.AjouterParam("@o_taille", old_taille);
                bd.AjouterParam("@o_ref", DBNull.Value);
                bd.AjouterParam("@n_ref", DBNull.Value);
                bd.AjouterParam("@stk", DBNull.Value);
                bd.AjouterParam("@ps_date", DBNull.Value);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable props_cible = new DataTable();
                bd.DataAdapter.Fill(props_cible);
                if (props_cible.Rows.Count == 0)
                {
                    bd.Cmd.CommandText = "update prop_vetement set pv_taille=@n_taille  where pv_art=@art and pv_taille=@o_taille ";
                    bd.Cmd.ExecuteNonQuery();

                }
                else //FUSION/ TRANSFERT
                {

                    DataTable ref_prop_vet = new DataTable();
                    bd.Cmd.CommandText = "select * from prop_vetement where pv_art=@art and pv_taille=@o_taille";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(ref_prop_vet);

                    // LES DATES DE TOUTES LES POSITIONS DE TOUS LES ART ET TOUS LES STK

                    bd.Cmd.CommandText = "select distinct ps_date from position_stock ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable ps_date = new DataTable();
                    bd.DataAdapter.Fill(ps_date);

                    //TOUS LES STOCKS
                    bd.Cmd.CommandText = " select * from stock ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable stk = new DataTable();
                    bd.DataAdapter.Fill(stk);
                    //On fait la boucle sur tous les refs

                    foreach (DataRow ref_prop in ref_prop_vet.Rows)
                    {
                        bd.Cmd.Parameters["@o_ref"].Value = ref_prop["pv_ref"];

                        // The match is on colour: for example, reference 5 in colour 4, size 38
                        // merges into the colour-4 reference of the new size.
                        string filtre = "pv_couleur=" + ref_prop["pv_couleur"].ToString();
                        DataRow po_vet = props_cible.Select(filtre)[0];
                        bd.Cmd.Parameters["@n_ref"].Value = po_vet["pv_ref"];
                        // on les remplace par les n_ref dans toutes les autres tables
                        bd.Cmd.CommandText = "update vente set v_ref=@n_ref where v_art=@art and v_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_fac_vente set efv_ref=@n_ref where efv_art=@art and efv_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_bl_vente set ebv_ref=@n_ref where ebv_art=@art and ebv_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_devis set ed_ref=@n_ref where ed_art=@art and ed_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();




                        bd.Cmd.CommandText = " update entree_stock set es_ref=@n_ref where es_art=@art and es_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_achat set ea_ref=@n_ref where ea_art=@art and ea_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_bon set eb_ref=@n_ref where eb_art=@art and eb_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();


                        bd.Cmd.CommandText = " update elem_dispatch set ed_ref=@n_ref where ed_art=@art and ed_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update transfert_article set ta_ref=@n_ref where ta_art=@art and ta_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update modif_stock_article set msa_ref=@n_ref where msa_art=@art and msa_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();


                        bd.Cmd.CommandText = " update elem_inventaire set ev_ref=@n_ref where ev_art=@art and ev_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();


                        bd.Cmd.CommandText = " update vente_stock_fac set vsf_ref=@n_ref where vsf_art=@art and vsf_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_inventaire set ev_ref=@n_ref where ev_art=@art and ev_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();


                        bd.Cmd.CommandText = " update elem_commande set ec_ref=@n_ref where ec_art=@art and ec_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_depotage set ed_ref=@n_ref where ed_art=@art and ed_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " update elem_retouche set er_ref=@n_ref where er_art=@art and er_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        foreach (DataRow re in stk.Rows)
                        {
                            bd.Cmd.Parameters["@stk"].Value = re["stk_id"];

                            // For each stock, the old reference's quantity is added to the
                            // target's before the old rows are deleted.
                            bd.Cmd.CommandText = " update stock_article set sa_qte=sa_qte+ (select sa_qte from stock_article   where sa_art=@art and sa_ref=@o_ref and sa_stock=@stk) where sa_art=@art and sa_ref=@n_ref and sa_stock=@stk ";
                            bd.Cmd.ExecuteNonQuery();



                            foreach (DataRow da in ps_date.Rows)
                            {
                                bd.Cmd.Parameters["@ps_date"].Value = da["ps_date"];
                                bd.Cmd.CommandText = " update position_stock  set ps_qte=ps_qte+ (select case when sum(ps_qte) is null then 0 else sum(ps_qte) end from position_stock  where ps_art=@art  and ps_ref=@o_ref and  ps_date=@ps_date  and ps_stock=@stk)  , ps_valeur=ps_valeur+(select case when sum(ps_valeur) is null then 0 else sum(ps_valeur) end from position_stock  where ps_art=@art  and ps_ref=@o_ref AND ps_date=@ps_date  and ps_stock=@stk)  where ps_art=@art and ps_ref=@n_ref and ps_stock=@stk  and ps_date=@ps_date ";
                                bd.Cmd.ExecuteNonQuery();

                            }

                        }
                        //supprimer les old,, dans t_prop_vetements
                        bd.Cmd.CommandText = "delete from prop_vetement where pv_art=@art and pv_ref=@o_ref ";
                        // The deletions come last because the sums above read the old reference's
                        // rows.
                        bd.Cmd.ExecuteNonQuery();



                        bd.Cmd.CommandText = " delete from stock_article where sa_art=@art and sa_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = " delete from stock_article_ext where sae_art=@art and sae_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from position_stock where ps_art=@art and ps_ref=@o_ref";
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = "delete from ref_article where ra_art=@art and ra_id=@o_ref";
                        bd.Cmd.ExecuteNonQuery();


                    }

                }

                // The commit follows once all references are merged; the caller then closes the
                // form.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                MessageBox.Show("Modifications des couleurs effectuée avec succès !");
                return true;
            }
            catch (DbException ex)
            {

                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
                return false;
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }
        /// <summary>
        /// Fills every size cell of every row with 1, so each colour/size pair is saved as a
        /// reference, with quantity 1 where quantities apply. It runs from F1 and from the Valider
        /// tous button. In modification mode the existing pairs already hold 1 and stay disabled,
        /// so Modifier_article still skips them.
        /// </summary>
        private void Creer_tous()
        {
            try
            {
                foreach (UltraGridRow r in ultraGrid1.Rows)
                {
                    foreach (UltraGridCell c in r.Cells)
                    {

                        if (c.Column.Index > 0)
                        {
                            c.Value = 1;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
            }
        }
        /// <summary>
        /// Saves with generated EAN13 codes; its button is only shown when a prefix is configured.
        /// </summary>
        private void Ean13()
        {
            try
            {

                Enregistrer(true);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
            }
        }

        #region     EVENEMENTS GENEREUX

        private void Taille_toolStripButton1_Click(object sender, EventArgs e)
        {
            Ajouter_taille();
        }
        /// <summary>
        /// Raz runs on Load rather than in the constructor, after the constructors have set
        /// famille_id.
        /// </summary>
        private void Form_grille_taille_coul_fam_Load(object sender, EventArgs e)
        {
            Raz();
        }
        /// <summary>
        /// Enter in the search grid adds the highlighted colour to the entry grid.
        /// </summary>
        private void rech_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Selectionner_coul();
            }

        }
        /// <summary>
        /// Keeps the colour-name column filling the left panel at 36 pixels narrower than the
        /// panel; for example, a width of 189 gives 153. It is skipped while init is true.
        /// </summary>
        private void splitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {
            if (!init)
                this.rech_ultraGrid.DisplayLayout.Bands[0].Columns["coul_libelle"].Width = splitContainer1.Panel1.Width - 36;
        }
        /// <summary>
        /// Searches again on every keystroke.
        /// </summary>
        private void rech_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Rechercher();
        }
        /// <summary>
        /// Lets the user browse colours from the search box. Down and Up move the binding source
        /// and the grid row together and wrap around at both ends; with five colours, Down from
        /// position 4 goes to 0 and Up from 0 goes to 4. Enter adds the current colour. The key
        /// press is suppressed for Down but not for Up.
        /// </summary>
        private void recherche_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.SuppressKeyPress = true;
                    int position = couleurBindingSource.Position;
                    if (position < couleurBindingSource.Count - 1)
                    {
                        position += 1;
                        couleurBindingSource.Position = position;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[position];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                    else
                    {
                        position = 0;
                        couleurBindingSource.Position = position;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[position];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    int position = couleurBindingSource.Position;
                    if (position > 0)
                    {
                        position -= 1;
                        couleurBindingSource.Position = position;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[position];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                    else
                    {
                        position = couleurBindingSource.Count - 1;
                        couleurBindingSource.Position = position;
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[position];
                        rech_ultraGrid.ActiveRow.Selected = true;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    Selectionner_coul();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
            }
        }
        /// <summary>
        /// Any cell activation in the search grid selects its row, which Selectionner_coul
        /// requires.
        /// </summary>
        private void rech_ultraGrid2_AfterCellActivate(object sender, EventArgs e)
        {
            this.rech_ultraGrid.ActiveRow.Selected=true;
        }
        /// <summary>
        /// A double click adds the colour, just like Enter.
        /// </summary>
        private void rech_ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Selectionner_coul();
        }

        /// <summary>
        /// Keyboard handling for the entry grid. Enter is turned into Tab to move to the next cell.
        /// Ctrl+arrows move the active cell with wrap-around, and Ctrl+Right and Ctrl+Left wrap at
        /// index 1, so they never land on the colour column. Delete or Backspace on a selected row
        /// starts colour removal. With no active cell or row, the resulting exceptions are caught
        /// and logged.
        /// </summary>
        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{TAB}");
                }
                else if (e.Control && e.KeyCode == Keys.Right)
                {
                    e.SuppressKeyPress = true;
                    // Ctrl+Right goes to the next column. At the end of a row it goes to the first
                    // size column of the next row, or of the same row when already on the last
                    // row.
                    if (ultraGrid1.ActiveCell.Column.Index < ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1)
                    {
                        ultraGrid1.ActiveCell = ultraGrid1.ActiveRow.Cells[ultraGrid1.ActiveCell.Column.Index + 1];
                    }
                    else
                    {
                        if (ultraGrid1.ActiveRow.Index < ultraGrid1.Rows.Count - 1)
                        {
                            ultraGrid1.ActiveCell = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index + 1].Cells[1];
                        }
                        else
                        {
                            ultraGrid1.ActiveCell = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index].Cells[1];
                        }
                    }
                }
                else if (e.Control && e.KeyCode == Keys.Left)
                {
                    e.SuppressKeyPress = true;
                    // Ctrl+Left mirrors this: it goes to the previous column down to index 1, then
                    // to the last column of the previous row, or of the same row when already on
                    // the first row.
                    if (ultraGrid1.ActiveCell.Column.Index > 1)
                    {
                        ultraGrid1.ActiveCell = ultraGrid1.ActiveRow.Cells[ultraGrid1.ActiveCell.Column.Index - 1];
                    }
                    else
                    {
                        if (ultraGrid1.ActiveRow.Index > 0)
                        {
                            ultraGrid1.ActiveCell = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index - 1].Cells[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1];
                        }
                        else
                        {
                            ultraGrid1.ActiveCell = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index].Cells[ultraGrid1.DisplayLayout.Bands[0].Columns.Count - 1];
                        }
                    }
                }
                else if (e.Control && e.KeyCode == Keys.Down)
                {
                    e.SuppressKeyPress = true;
                    // Ctrl+Down and Ctrl+Up stay in the same column and wrap between the first and
                    // last rows.
                    if (ultraGrid1.ActiveRow.Index < ultraGrid1.Rows.Count - 1)
                    {
                        ultraGrid1.ActiveCell = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index + 1].Cells[ultraGrid1.ActiveCell.Column.Index];
                    }
                    else
                    {
                        ultraGrid1.ActiveCell = ultraGrid1.Rows[0].Cells[ultraGrid1.ActiveCell.Column.Index];
                    }
                }
                else if (e.Control && e.KeyCode == Keys.Up)
                {
                    e.SuppressKeyPress = true;
                    if (ultraGrid1.ActiveRow.Index > 0)
                    {
                        ultraGrid1.ActiveCell = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index - 1].Cells[ultraGrid1.ActiveCell.Column.Index];
                    }
                    else
                    {
                        ultraGrid1.ActiveCell = ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[ultraGrid1.ActiveCell.Column.Index];
                    }
                }
                else if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                {
                    if (ultraGrid1.ActiveRow.Selected)
                    {
                        Supprimer_couleur();

                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
            }
        }
        /// <summary>
        /// Entering edit mode on activation lets the user type a quantity straight away; cells that
        /// cannot enter edit mode are left alone.
        /// </summary>
        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            if (this.ultraGrid1.ActiveCell.CanEnterEditMode)
            {
                this.ultraGrid1.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
        }
        private void ultraGrid1_AfterRowInsert(object sender, RowEventArgs e)
        {

        }
        private void ultraGrid1_DoubleClickHeader(object sender, DoubleClickHeaderEventArgs e)
        {

        }
        private void ultraGrid1_AfterSortChange(object sender, BandEventArgs e)
        {

        }
        private void ultraGrid1_AfterHeaderCheckStateChanged(object sender, AfterHeaderCheckStateChangedEventArgs e)
        {

        }
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {

        }
        /// <summary>
        /// Tailors the entry grid's context menu. The colour item appears only for a selected
        /// active row, and the two size items only when a column is selected; each is labelled with
        /// the colour or size name and tagged with its id. If neither applies, the menu is
        /// cancelled so it never opens empty.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                bool sup_coul = false;
                bool sup_taille = false;
                if ((ultraGrid1.ActiveRow != null) && (ultraGrid1.ActiveRow.Selected))
                {
                    suppr_coul_toolStripMenuItem1.Visible = true;
                    suppr_coul_toolStripMenuItem1.Text = "Supprimer couleur " + ultraGrid1.ActiveRow.Cells["couleur"].Value.ToString();
                    suppr_coul_toolStripMenuItem1.Tag = ultraGrid1.ActiveRow.Tag;

                }
                else
                {
                    suppr_coul_toolStripMenuItem1.Visible = false;
                    sup_coul = true;
                }
                if (ultraGrid1.Selected.Columns.Count > 0)
                {
                    suppr_taille_toolStripMenuItem1.Visible = true;
                    suppr_taille_toolStripMenuItem1.Text = "Supprimer taille " + ultraGrid1.Selected.Columns[0].Column.Header.Caption;
                    suppr_taille_toolStripMenuItem1.Tag = ultraGrid1.Selected.Columns[0].Column.Key;

                    suppr_taille_fam_toolStripMenuItem1.Visible = true;
                    suppr_taille_fam_toolStripMenuItem1.Text = "Supprimer taille " + ultraGrid1.Selected.Columns[0].Column.Header.Caption + " de cette famille de produit ";
                    // The family-size item's Tag carries the column key, which its click handler
                    // converts to the size id.
                    suppr_taille_fam_toolStripMenuItem1.Tag = ultraGrid1.Selected.Columns[0].Column.Key;
                }
                else
                {
                    suppr_taille_toolStripMenuItem1.Visible = false;
                    suppr_taille_fam_toolStripMenuItem1.Visible = false;
                    sup_taille = true;
                }

                if (sup_coul && sup_taille)
                {
                    e.Cancel = true;
                }
            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version_bralezo);
            }

        }
        private void suppr_taille_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Supprimer_taille();

        }
        private void suppr_coul_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Supprimer_couleur();
        }
        /// <summary>
        /// Passes the form's family and the size key stored in the clicked menu item's Tag.
        /// </summary>
        private void suppr_taille_fam_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Suppr_taille_famille(famille_id, Convert.ToInt32(((ToolStripMenuItem)sender).Tag));
        }
        /// <summary>
        /// The toolbar save never generates EAN13 codes.
        /// </summary>
        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer(false);
        }
        /// <summary>
        /// The designer sets KeyPreview, so Ctrl+S saves and F1 fills all cells whichever control
        /// has focus.
        /// </summary>
        private void Form_grille_taille_coul_fam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.S && e.Control)
            {

                Enregistrer(false);
            }
            else if (e.KeyCode == Keys.F1)
            {

                Creer_tous();
            }
        }
        /// <summary>
        /// Records which stock receives quantities on creation; SelectedValue is stk_id because the
        /// combo's ValueMember is stk_id.
        /// </summary>
        private void stock_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            stock = Convert.ToInt16(stock_comboBox.SelectedValue);
        }
        private void valid_tout_toolStripButton1_Click(object sender, EventArgs e)
        {
            Creer_tous();
        }
        private void Ean_13_toolStripButton1_Click(object sender, EventArgs e)
        {
            Ean13();
        }

        #endregion
    }
}
