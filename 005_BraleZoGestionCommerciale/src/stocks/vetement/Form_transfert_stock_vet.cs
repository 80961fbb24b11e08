/*
 * Records a transfer of clothing stock from one stock to another. OK runs verif on the departure
 * stock, destination stock, date and time, and only then enables the search and grid panels and
 * reveals the import button. Each article is a top-level grid row owning a child band keyed by its
 * article id, with one row per colour and one integer column per size; size cells with no matching
 * reference are painted black and locked. Editing a size cell re-sums the article's quantity
 * through AfterCellUpdate. Saving asks about printing, then copies every non-zero size cell into
 * LigneTransfert lines of a ClassTransfert. Rows can come from manual search, colour picking or a
 * scanner import.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System.Drawing.Printing;
using System.Data;
using BraleZo.Printings;

namespace BraleZo.GestionCommerciale.stocks.vetement
{
    public partial class Form_transfert_stock_vet : Form
    {
        /// <summary>
        /// One search dialog instance is reused for every lookup; chercher_ref calls its raz before
        /// each use so earlier results do not carry over.
        /// </summary>
        Form_recherche_ref_modele_vetement rech = new Form_recherche_ref_modele_vetement(false);
        /// <summary>
        /// Shared by ajouter_toutes_coul and ajouter_coul: each size cell refills this adapter's
        /// table, and the first row found gives that cell's reference id and reference text.
        /// </summary>
        BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.ref_article_prop_vetTableAdapter ref_article_prop_vetTableAdapter = new datasets.DataSet_vetementTableAdapters.ref_article_prop_vetTableAdapter();
        BraleZo.GestionCommerciale.datasets.DataSet_vetement DataSet_vetement = new datasets.DataSet_vetement();

        /// <summary>
        /// Checked by AfterCellUpdate, which re-sums quantities only while this flag is false.
        /// </summary>
        bool init;
        /// <summary>
        /// Index of the last non-size column in a child band (coul_id is 0, Couleur is 1), so
        /// columns with a higher index are size columns.
        /// </summary>
        int nb_col_pas_compt=1;

        public Form_transfert_stock_vet()
        {
            InitializeComponent();
            // The stock departure combo gets focus first, matching the tab order departure,
            // destination, date, time, OK.
            Class_var.Appliquer_couleur(this);
            ActiveControl = stock_dep_comboBox;
        }

        /// <summary>
        /// Resets the form for a new transfer: reloads the stock list that both combos are bound
        /// to, then empties the grid.
        /// </summary>
        private void raz()
        {
            try
            {
                stockTableAdapter.Fill(gestion_comm.stock);

                // Always deleting row 0 until none remain avoids iterating a collection that
                // shrinks; false suppresses the grid's delete confirmation prompt.
                while (ultraGrid.Rows.Count > 0)
                    ultraGrid.Rows[0].Delete(false);
            }
            catch (Exception er)
            { ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Entry point of the OK button; the grid and search panels stay disabled until verif
        /// passes.
        /// </summary>
        private void saisie()
        {
            try
            {
                if (verif())
                {
                    rempl();
                    cipher_toolStripButton1.Visible = true;
                    ultraGroupBox1.Enabled = true;
                    ultraGroupBox2.Enabled = true;
                    rech_ultraTextEditor.Focus();
                }
            }
            catch (Exception er)
            { ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Opens the stock list window for the destination stock selected in the combo, as an MDI
        /// child when this form has an MDI parent.
        /// </summary>
        private void rempl()
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.inventaire.Form_liste_stock_mini form = new BraleZo.GestionCommerciale.stocks.inventaire.Form_liste_stock_mini(Convert.ToInt32(stock_dest_comboBox.SelectedValue));
                // The list form can already be disposed by the time its constructor returns, and
                // showing it then would fail, so this check guards Show.
                if (!form.IsDisposed)
                {
                    if (this.MdiParent != null)
                        form.MdiParent = this.MdiParent;
                    form.Show();
                }

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
      
        /// <summary>
        /// Adds one article per search: a new article is accepted only when the grid is empty or
        /// the last article row already has colour rows, so every article row gets at least one
        /// colour before the next is added.
        /// </summary>
        private void chercher_ref()
        {
            try
            {
                if (ultraGrid.Rows.Count == 0 || ultraGrid.Rows[ultraGrid.Rows.Count - 1].HasChild())
                {

                    rech.raz();
                    // The trimmed text typed in this form's search box is passed to the dialog as
                    // its starting search.
                    rech.rech_ultraTextEditor.Text = rech_ultraTextEditor.Text.Trim();

                    if (rech.ShowDialog() == DialogResult.OK)
                    {
                        // AddNew on band 0 creates the top-level article row that the child colour
                        // rows will hang under.
                        UltraGridRow rw = ultraGrid.DisplayLayout.Bands[0].AddNew();

                        rw.Cells["art_id"].Value = rech._art_id;
                        rw.Cells["Article"].Value = rech._art_libelle;
                        rw.Cells["prix"].Value = rech._art_puvttc;
                        rw.Cells["ref"].Value = rech._art_ref;
                        ClassArticle art = new ClassArticle(rech._art_id, false, null);
                        // The purchase price is rounded to two places with midpoint away from
                        // zero, so 12.345 becomes 12.35 instead of the banker's 12.34.
                        rw.Cells["puaht"].Value = Math.Round(art.art_puaht, 2, MidpointRounding.AwayFromZero);

                        // Fills the new article with every colour it has, so the user only types
                        // quantities.
                        ajouter_toutes_coul(rw);

                    }
                }
                else
                    MessageBox.Show("Vous devez d'abord sélectionner au moins une couleur !");
            }
            catch (Exception er)
            { ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Builds the colour and size matrix for one article row from prop_vetement: one child row
        /// per colour, one column per size, and a reference looked up for each colour and size
        /// pair.
        /// </summary>
        private void ajouter_toutes_coul(UltraGridRow rw)
        {
            // Holds a description of the cell being looked up, so an exception message shows which
            // article, colour and size column failed.
            string r = "";
            try
            {
                ClassBD bd_art = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd_art.Cmd.CommandText = "select distinct coul_id,coul_libelle from couleur " +
                                " join prop_vetement on coul_id=pv_couleur and pv_art=@art " +
                                " order by coul_libelle asc " ;
               // The @art parameter added here stays on the shared command and is reused by the
               // size query below.
               bd_art.AjouterParam("@art", Convert.ToInt32(rw.Cells["art_id"].Value));
                bd_art.DataAdapter.SelectCommand = bd_art.Cmd;
                DataTable dt_coul = new DataTable();
                bd_art.DataAdapter.Fill(dt_coul);
                
                // Sizes are ordered by taille_ordre then taille_id, which fixes the left-to-right
                // order of the size columns.
                bd_art.Cmd.CommandText = "select distinct taille_id,taille_libelle,taille_ordre from taille " +
                                    " join prop_vetement on taille_id=pv_taille and pv_art=@art " +
                                    " order by taille_ordre asc  ,taille_id asc";
                bd_art.DataAdapter.SelectCommand = bd_art.Cmd;
                DataTable dt_taille = new DataTable();
                bd_art.DataAdapter.Fill(dt_taille);

                UltraGridRow rwr = null;
                int i = 0;
                foreach (DataRow dr_coul in dt_coul.Rows)
                {
                    // The child band key is the article id as a string, for example "1523"; every
                    // later lookup (save, labels, re-sum) rebuilds this same key from the art_id
                    // cell.
                    int c = Convert.ToInt32(rw.Cells["art_id"].Value);
                    string key = c.ToString();
                    // The band and its columns are created only for the first colour of an
                    // article; later colours reuse them.
                    if (!rw.ChildBands.Exists(key))
                    {

                        
                            // Adding the band to the data source makes the grid expose a matching
                            // band under the same key, which the next lines configure.
                            ultraDataSource1.Band.ChildBands.Add(key);

                            //Insert the child columns
                            ultraGrid.DisplayLayout.Bands[key].Columns.Add("coul_id").Hidden = true;
                            ultraGrid.DisplayLayout.Bands[key].Columns.Add("Couleur").CellActivation = Activation.NoEdit;


                            foreach (DataRow dr_t in dt_taille.Rows)
                            {
                                // Each size column's key is the size id and its caption the size
                                // label, so Convert.ToInt16(col.Key) below turns the key back into
                                // the size id.
                                UltraGridColumn ugc = ultraGrid.DisplayLayout.Bands[key].Columns.Add(dr_t["taille_id"].ToString(), dr_t["taille_libelle"].ToString());
                                ugc.Width = 60;
                                ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                                ugc.DataType = typeof(Int32);
                            }
                            
                    }


                    // One child row per colour; coul_id stays hidden while Couleur is shown but
                    // read-only.
                    UltraGridRow rw1 = ultraGrid.DisplayLayout.Bands[key].AddNew();
                    rw1.Cells["coul_id"].Value = dr_coul["coul_id"];
                    rw1.Cells["Couleur"].Value = dr_coul["coul_libelle"].ToString();


                    foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[key].Columns)
                        if (col.Index > nb_col_pas_compt)
                        {

                            r = "art=" + rw.Cells["art_id"].Value.ToString() + " ; coul_id=" + dr_coul["coul_id"].ToString() + " ;col key= " + col.Key + " : lib=" + col.Header.Caption;
                            // The (Int16) unboxing cast needs coul_id to arrive as a short;
                            // another integer type would throw and end up in the catch.
                            ref_article_prop_vetTableAdapter.Fill(DataSet_vetement.ref_article_prop_vet,
                                Convert.ToInt32(rw.Cells["art_id"].Value),
                                (Int16)dr_coul["coul_id"],
                                Convert.ToInt16(col.Key));

                            // Found: Tag keeps ra_id, which Enregistrer turns into the line's
                            // reference id, and the tooltip keeps ra_ref, which becomes the
                            // barcode on size labels.
                            if (DataSet_vetement.ref_article_prop_vet.Rows.Count > 0)
                            {
                                rw1.Cells[col.Key].Tag = DataSet_vetement.ref_article_prop_vet[0]["ra_id"];
                                rw1.Cells[col.Key].ToolTipText = DataSet_vetement.ref_article_prop_vet[0]["ra_ref"].ToString();
                            }

                            else
                            {
                                // No reference exists for this colour and size, so the cell is
                                // blacked out and cannot be edited; AfterCellActivate then tabs
                                // past it.
                                rw1.Cells[col.Key].Appearance.BackColor = System.Drawing.Color.Black;
                                rw1.Cells[col.Key].Activation = Activation.NoEdit;
                            }
                        }

                    i++;
                }

                if (rwr != null)
                {
                    ultraGrid.Focus();
                    rwr.Cells["Couleur"].Activate();
                }
            }
            catch (Exception er)
            { ClassErreur.Erreur(r + "\n" + er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Adds one chosen colour to the active article; if a colour row is active, focus first
        /// moves up to its article row.
        /// </summary>
        private void ajouter_coul()
        {
            try
            {
                if (ultraGrid.Rows.Count > 0 && ultraGrid.ActiveRow!=null)
                {
                   if(ultraGrid.ActiveRow.Band.Index>0)
                        ultraGrid.ActiveRow.ParentRow.Activate();

                    UltraGridRow rwp = ultraGrid.ActiveRow;

                    // The colour dialog gets the article id and label, and returns the chosen
                    // colour plus a size table used to build the columns if the band does not
                    // exist yet.
                    using (Form_choix_couleur form = new Form_choix_couleur(Convert.ToInt32(rwp.Cells["art_id"].Value), rwp.Cells["Article"].Value.ToString(), false))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {

                            string key = rwp.Cells["art_id"].Value.ToString();
                            if (!rwp.ChildBands.Exists(key))
                            {


                                // Same band creation as ajouter_toutes_coul, but the size columns
                                // come from the dialog's size table and not from a database query.
                                ultraDataSource1.Band.ChildBands.Add(key);

                                //Insert the child columns
                                ultraGrid.DisplayLayout.Bands[key].Columns.Add("coul_id").Hidden = true;
                                ultraGrid.DisplayLayout.Bands[key].Columns.Add("Couleur").CellActivation = Activation.NoEdit;

                                foreach (DataRow dr_t in form._dt_taille.Rows)
                                {
                                    UltraGridColumn ugc = ultraGrid.DisplayLayout.Bands[key].Columns.Add(dr_t["taille_id"].ToString(), dr_t["taille_libelle"].ToString());
                                    ugc.Width = 60;
                                    ugc.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                                    ugc.DataType = typeof(Int32);
                                }
                            }


                            // A colour row is added even if that colour is already listed for the
                            // article.
                            UltraGridRow rw1 = ultraGrid.DisplayLayout.Bands[key].AddNew();
                            rw1.Cells["coul_id"].Value = form._coul_id;
                            rw1.Cells["Couleur"].Value = form._coul_libelle;

                            foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[key].Columns)
                                if (col.Index > nb_col_pas_compt)
                                {
                                    // Same per-cell reference lookup as in ajouter_toutes_coul: a
                                    // match stores ra_id and ra_ref, no match locks the cell in
                                    // black.
                                    ref_article_prop_vetTableAdapter.Fill(DataSet_vetement.ref_article_prop_vet,
                                        Convert.ToInt32(rwp.Cells["art_id"].Value),
                                        (Int16)form._coul_id,
                                        Convert.ToInt16(col.Key));
                                    if (DataSet_vetement.ref_article_prop_vet.Rows.Count > 0)
                                    {
                                        rw1.Cells[col.Key].Tag = DataSet_vetement.ref_article_prop_vet[0]["ra_id"];
                                        rw1.Cells[col.Key].ToolTipText = DataSet_vetement.ref_article_prop_vet[0]["ra_ref"].ToString();
                                    }
                                    else
                                    {
                                        rw1.Cells[col.Key].Appearance.BackColor = System.Drawing.Color.Black;
                                        rw1.Cells[col.Key].Activation = Activation.NoEdit;
                                    }

                                }
                        }
                    }
                }
                else
                    MessageBox.Show("Vous devez d'abord sélectionner un article !");

                // Runs whether or not a colour was added, so the user can type the next search
                // straight away.
                rech_ultraTextEditor.Text = "";
                rech_ultraTextEditor.Focus();
            }
            catch (Exception er)
            { ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// UpdateData commits a cell still in edit mode so the typed quantity is in the grid before
        /// saving; refusing returns focus to the grid.
        /// </summary>
        private void fin_saisie()
        {
            try
            {
                ultraGrid.UpdateData();

                if (MessageBox.Show("Voulez vous enregistrer ces transferts ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    Enregistrer();
                else
                    ultraGrid.Focus();
            }
            catch (Exception er)
            { ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Checks run in this order and stop at the first failure, moving focus to the faulty
        /// control where one is named.
        /// </summary>
        private bool verif()
        {
            try
            {
                if (stock_dep_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un stock de départ");
                    stock_dep_comboBox.Focus();
                    return false;
                }
                if (stock_dest_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un stock destination");
                    stock_dest_comboBox.Focus();
                    return false;
                }
                // Side effect: a destination whose name contains MAYOTTE reveals the purchase
                // price column, even if a later check fails.
                if(stock_dest_comboBox.Text.ToUpper().Contains("MAYOTTE"))
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["puaht"].Hidden = false;
                }

                // Selected values are compared as strings, so the same stock id in both combos is
                // rejected.
                if (stock_dep_comboBox.SelectedValue.ToString() == stock_dest_comboBox.SelectedValue.ToString())
                {
                    MessageBox.Show("Vous devez sélectionner un stock de destination différent du stock de départ !");
                    return false;
                }
                if (date_ultraDateTimeEditor1.Value == null)
                {
                    MessageBox.Show("Vous devez choisir une date !");
                    date_ultraDateTimeEditor1.Focus();
                    return false;
                }
                // Dates after today need confirmation; for example today plus 3 days asks once and
                // is accepted on Yes.
                if (date_ultraDateTimeEditor1.DateTime.Date > DateTime.Today)
                {
                    if (MessageBox.Show("Êtes vous sur(e) de vouloir saisir le transfert a la date du " + date_ultraDateTimeEditor1.DateTime.ToShortDateString() + " ?", "DATE SUPERIEURE A DATE DU JOUR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        date_ultraDateTimeEditor1.Focus();
                        return false;
                    }
                }
                // Checked after the confirmation, so today plus 12 days is still rejected after
                // the user confirmed it.
                if (date_ultraDateTimeEditor1.DateTime.Date > DateTime.Today.AddDays(10))
                {
                    MessageBox.Show("La date de transfert ne peut pas etre supérieure de 10 JOURS à la date actuelle ! ");
                    date_ultraDateTimeEditor1.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Saves the transfer and returns true only when ClassTransfert.Enregistrer succeeds;
        /// printing and labels are offered before the save.
        /// </summary>
        private bool Enregistrer()
        {
            try
            {
                // The grid is disabled until saisie succeeds, so this blocks Ctrl+S before the
                // header is validated.
                if (ultraGrid.Enabled)
                {
                    if (verif())
                    {
                        if (MessageBox.Show("Voulez vous imprimer ces transferts de stock ?", "IMPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            Imprimer();

                        if (MessageBox.Show("Voulez vous imprimer les etiquettes ?", "IMPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            etiquettes();

                        // The time comes from the masked text by position: characters 0-1 are
                        // hours and 3-4 minutes, so "14:35" on the chosen date gives that date at
                        // 14:35; a time not in that shape throws and is reported by the catch.
                        ClassTransfert transfert = new ClassTransfert(Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date.AddHours(Convert.ToInt16(heure_ultraMaskedEdit1.Text.Substring(0, 2))).AddMinutes(Convert.ToInt16(heure_ultraMaskedEdit1.Text.Substring(3, 2))),
                        Convert.ToInt16(stock_dep_comboBox.SelectedValue),
                        Convert.ToInt16(stock_dest_comboBox.SelectedValue));


                        //nb de lignes
                        int i = 0;
                        // First pass counts the lines, meaning non-zero size cells under articles
                        // that have colour rows, to size the line array filled by the second pass.
                        foreach (UltraGridRow rw in ultraGrid.Rows)
                            if (rw.Cells["art_id"].Value != null &&
                                rw.Cells["art_id"].Value != DBNull.Value &&
                                rw.HasChild())
                            {
                                int c = Convert.ToInt32(rw.Cells["art_id"].Value);
                                foreach (UltraGridRow rw1 in rw.ChildBands[c.ToString()].Rows)
                                     foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[c.ToString()].Columns)
                                        if(col.Index > nb_col_pas_compt)
                                         if (rw1.Cells[col.Index].Value != null && 
                                             rw1.Cells[col.Index].Value != DBNull.Value && 
                                             Convert.ToInt32(rw1.Cells[col.Index].Value) != 0)
                                            i++;
                            }
                        // The second pass below fills the array from index 0 with the same tests
                        // as the count.
                        transfert.tab_lignes = new LigneTransfert[i+1];

                        i = 0;
                        foreach (UltraGridRow rw in ultraGrid.Rows)
                        {
                            if (rw.Cells["art_id"].Value != null &&
                                rw.Cells["art_id"].Value != DBNull.Value && 
                                rw.HasChild())
                            {
                                int c = Convert.ToInt32(rw.Cells["art_id"].Value);
                                foreach (UltraGridRow rw1 in rw.ChildBands[c.ToString()].Rows)
                                    foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[c.ToString()].Columns)
                                        if (col.Index > nb_col_pas_compt)
                                            if (rw1.Cells[col.Index].Value != null &&
                                                rw1.Cells[col.Index].Value != DBNull.Value && 
                                                Convert.ToInt32(rw1.Cells[col.Index].Value) != 0)
                                            {

                                                // The cell's Tag holds the ra_id stored by the
                                                // reference lookup, so each line carries article id,
                                                // reference id and quantity.
                                                int ra = Convert.ToInt32(rw1.Cells[col.Index].Tag);

                                                decimal qte = Convert.ToInt32(rw1.Cells[col.Index].Value);
                                                LigneTransfert ligne = new LigneTransfert(c, ra, qte, 0);

                                                transfert.tab_lignes[i] = ligne;
                                                i++;
                                            }
                            }
                        }

                        if (transfert.Enregistrer())
                        {
                            // After a successful save the form is reset with raz; a failure keeps
                            // the grid so the user can retry.
                            raz();
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("Problème lors de l'enregistrement ...\nEnregistrement abandonné");
                            return false;
                        }
                    }
                    else
                        return false;
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord entrer des éléments ...");
                    return false;
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

       
        /// <summary>
        /// Prints the grid. For a destination whose name contains MAYOTTE it first shows the price
        /// columns and adds a temporary TOTAL row; colour rows with no quantity are hidden before
        /// printing.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                decimal sum= 0;
                decimal sumQte = 0;
                UltraGridRow rws = null;
                if (stock_dest_comboBox.Text.ToUpper().Contains("MAYOTTE"))
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["puaht"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["MTHT"].Hidden = false;

                    foreach (UltraGridRow rw in ultraGrid.Rows)
                    {
                        // Amount per article is purchase price times quantity, for example 4.50 ×
                        // 10 = 45.00, and the same product goes into the running total.
                        rw.Cells["MTHT"].Value = Convert.ToDecimal(rw.Cells["puaht"].Value) * Convert.ToDecimal(rw.Cells["Quantité"].Value);
                        sum += Convert.ToDecimal(rw.Cells["puaht"].Value) * Convert.ToDecimal(rw.Cells["Quantité"].Value);
                        sumQte += Convert.ToDecimal(rw.Cells["Quantité"].Value);


                    }

                    // The TOTAL row is added as a grey bold article row so it prints with the
                    // grid; it is deleted again at the end.
                    rws = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    rws.Appearance.BackColor = System.Drawing.Color.LightGray;
                    rws.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    rws.Cells["Article"].Value = "TOTAL";
                    rws.Cells["Quantité"].Value = sumQte;
                    rws.Cells["MTHT"].Value = sum;
                }

                foreach (UltraGridRow rw in ultraGrid.Rows)
                {
                    // For each colour row, any size cell (index above 1) with a non-zero number
                    // keeps it visible; rows that are all empty or zero are hidden.
                    for (Int32 h = 0; h < rw.ChildBands.Count; h++)
                    { 
                        foreach(UltraGridRow rw1 in  rw.ChildBands[h].Rows)
                        {
                            bool cache = false;
                            foreach (UltraGridCell cell in rw1.Cells)
                            {
                                if (cell.Column.Index > 1 && 
                                    (cell.Text.Trim() != "" && Convert.ToInt32(cell.Text) != 0))
                                {
                                    cache = true;
                                }
                            }

                            if (!cache)
                            {
                                rw1.Hidden = true;
                            }

                            
                        }

                    }
                }

                

                if (ultraGrid.Rows.Count != 0)
                {
                    // Margins of 40 on every side, in the hundredths of an inch used by .NET page
                    // settings.
                    int autour = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = autour;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = autour;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = autour;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = autour;

                    ultraGridPrintDocument1.DocumentName = this.Text;

                    // The header shows date, time, departure and destination, plus the parcel
                    // count when that box is filled.
                    ultraGridPrintDocument1.Header.TextCenter = "TRANSFERTS DE STOCKS DU " + date_ultraDateTimeEditor1.DateTime.ToShortDateString() + " à " + heure_ultraMaskedEdit1.Text
                        + "\nDE " + stock_dep_comboBox.Text
                        + " VERS " + stock_dest_comboBox.Text;

                    if (colis_ultraTextEditor1.Text.Trim() != "")
                        ultraGridPrintDocument1.Header.TextCenter += " ( " + colis_ultraTextEditor1.Text + " colis)";

                    ultraGridPrintDocument1.Header.TextRight = "\n\n\nédité le " + DateTime.Today.ToShortDateString();

                    ultraGridPrintDocument1.Header.TextLeft = "\n\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    // Printing happens only if the user confirms the print dialog.
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }

                if (rws != null)
                    rws.Delete(false);
            }
            catch (Exception er)
            { ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Prints labels. Yes goes to one label batch per colour and size; No prints one batch per
        /// article with its reference as the barcode.
        /// </summary>
        private void etiquettes()
        {
            try
            {
                ultraGrid.UpdateData();
                if (MessageBox.Show("Voulez vous imprimer le détail TAILLE + COULEUR ?", "DETAIL", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    etiquettes_taille_couleur();
                }
                else
                {
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Each command block lays out three labels side by side, so the print
                        // count is quantity divided by 3 rounded up: 7 items give 3 prints, 9
                        // items give 3.
                        int nb_pages = 3;
                        string t1 = "";
                        string p1 = "";
                        string e = "E";

                            foreach (UltraGridRow rw in ultraGrid.Rows)
                        {

                            // Only articles with a positive summed quantity get labels.
                            if (rw.Cells["Quantité"].Value != null &&
                                rw.Cells["Quantité"].Value != DBNull.Value &&
                                Convert.ToDecimal(rw.Cells["Quantité"].Value) > 0)
                            {
                                t1 = rw.Cells["Article"].Value.ToString();
                                p1 = rw.Cells["prix"].Value.ToString();
                                
                                string ref0 = rw.Cells["ref"].Value.ToString();
                                int nb_ = (int)Math.Ceiling((decimal)Convert.ToInt32(rw.Cells["Quantité"].Value) / (decimal)nb_pages);
                                string data =@"SIZE 97 mm,40 mm
GAP 2 mm,2 mm
SPEED 10
DENSITY 8
CLS
TEXT 40,330,""1"",270,2,1,""" + t1 + @"""
BARCODE 100,330,""128"",96,1,270,2,4,""" + ref0 + @"""
TEXT 100,40,""2"",0,1,2,""" + p1 + " " + e + @"""
TEXT 300,330,""1"",270,2,1,""" + t1 + @"""
BARCODE 360,330,""128"",96,1,270,2,4,""" + ref0 + @"""
TEXT 360,40,""2"",0,1,2,""" + p1 + " " + e + @"""
TEXT 560,330,""1"",270,2,1,""" + t1 + @"""
BARCODE 620,330,""128"",96,1,270,2,4,""" + ref0 + @"""
TEXT 620,40,""2"",0,1,2,""" + p1 + " " + e + @"""
PRINT " + nb_.ToString() + @",1
";

                                // The command text goes as raw data to the printer chosen in the
                                // dialog.
                                ClassImpressionDonneesBrutes.SendStringToPrinter(printDialog1.PrinterSettings.PrinterName, data);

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
        /// Prints labels per colour and size: the text shows the article, the colour and size, the
        /// price, and the size cell's reference (its tooltip) as the barcode.
        /// </summary>
        private void etiquettes_taille_couleur()
        {
            try
            {
                ultraGrid.UpdateData();
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    int nb_pages = 3;
                    string t1 = "";
                    string p1 = "";
                    string e = "E";

                    foreach (UltraGridRow rw in ultraGrid.Rows)
                    {
                        if (rw.Cells["Quantité"].Value != null &&
                            rw.Cells["Quantité"].Value != DBNull.Value &&
                           Convert.ToDecimal(rw.Cells["Quantité"].Value) > 0)
                        {
                             t1 = rw.Cells["Article"].Value.ToString();
                                p1 = rw.Cells["prix"].Value.ToString();

                            // The child band is found by the article id string, the same key used
                            // when it was built.
                            foreach (UltraGridRow rw1 in rw.ChildBands[rw.Cells["art_id"].Value.ToString()].Rows)
                            {
                                foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[rw.Cells["art_id"].Value.ToString()].Columns)
                                    if (col.Index > 1)
                                    {
                                        string ref0 =rw1.Cells[col].ToolTipText;
                                        string t2 = rw1.Cells["Couleur"].Value.ToString() + "  " + col.Header.Caption;
                                        // The count uses the same three-labels-per-print rule, so
                                        // a size cell of 4 gives 2 prints.
                                        int nb_ = (int)Math.Ceiling((decimal)Convert.ToInt32(rw1.Cells[col].Value) / (decimal)nb_pages);
                                        string data = @"SIZE 97 mm,40 mm
GAP 2 mm,2 mm
SPEED 10
DENSITY 8
CLS
TEXT 40,330,""1"",270,2,1,""" + t1 + @"""
TEXT 70,330,""1"",270,2,1,""" + t2 + @"""
BARCODE 100,330,""128"",96,1,270,2,4,""" + ref0 + @"""
TEXT 100,40,""2"",0,1,2,""" + p1 + " " + e + @"""
TEXT 300,330,""1"",270,2,1,""" + t1 + @"""
TEXT 330,330,""1"",270,2,1,""" + t2 + @"""
BARCODE 360,330,""128"",96,1,270,2,4,""" + ref0 + @"""
TEXT 360,40,""2"",0,1,2,""" + p1 + " " + e + @"""
TEXT 560,330,""1"",270,2,1,""" + t1 + @"""
TEXT 590,330,""1"",270,2,1,""" + t2 + @"""
BARCODE 620,330,""128"",96,1,270,2,4,""" + ref0 + @"""
TEXT 620,40,""2"",0,1,2,""" + p1 + " " + e + @"""
PRINT " + nb_.ToString() + @",1
";

                                        ClassImpressionDonneesBrutes.SendStringToPrinter(printDialog1.PrinterSettings.PrinterName, data);
                                    }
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
        /// Imports scanner lines of article, reference and quantity and rebuilds the grid: lines
        /// are sorted by article then reference and grouped so each article gets one row.
        /// </summary>
        private void traiter_cipher()
        {
            try
            {
                stocks.inventaire.Form_echange_cipher form = new stocks.inventaire.Form_echange_cipher("T");

                if (form.ShowDialog() == DialogResult.OK)
                {
                    ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // All of prop_vetement is loaded once so each scanned reference can be mapped
                    // to its colour and size in memory.
                    BD.Cmd.CommandText = "select * from prop_vetement ";
                    DataTable dt_Prop_vetement = new DataTable();
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(dt_Prop_vetement);

                    DataRow[] rws = form._dt_vetements.Select("1=1", "art asc ,ref asc");
                    int art_cour = 0;
                    int i = -1;
                    int somme = 0;
                    UltraGridRow current_row = null;

                    foreach (DataRow rw in rws)
                    {
                        // A new article id starts a group: the previous article's total is written
                        // to its row, then a new row is added and filled from ClassArticle with
                        // all its colours.
                        if (Convert.ToInt32(rw["art"]) != art_cour)
                        {
                            if (i >= 0)
                            {
                                ultraGrid.Rows[i].Cells["Quantité"].Value = somme;
                            }
                        
                            somme = 0;
                            art_cour = Convert.ToInt32(rw["art"]);

                            current_row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            i = current_row.Index;

                            ClassArticle art = new ClassArticle(art_cour, false, BD);

                            current_row.Cells["art_id"].Value = art_cour;
                            current_row.Cells["Article"].Value = art.art_libelle;
                            
                            current_row.Cells["ref"].Value = art.ref0;
                            current_row.Cells["prix"].Value = art.art_puvttc;
                            // In this path the purchase price column takes art_pruht from
                            // ClassArticle.
                            current_row.Cells["puaht"].Value = art.art_pruht;
                            ajouter_toutes_coul(current_row);

                        }

                        // The running sum adds every scanned quantity of the current article.
                        somme += Convert.ToInt32(rw["qte"]);
                        //vérifier taille / couleur


                            DataRow rwd = dt_Prop_vetement.Select("pv_art=" + rw["art"].ToString() + " and pv_ref=" + rw["ref"])[0];
                            // The prop_vetement row for this article and reference gives the
                            // colour and the size; a reference with no row makes the [0] index
                            // throw into the catch.
                            int coul = Convert.ToInt32(rwd["pv_couleur"]);
                            int taille = Convert.ToInt32(rwd["pv_taille"]);
                        // The colour row with that coul_id gets that size cell set to the scanned
                        // quantity; the size id is the column key, as in ajouter_toutes_coul.
                        foreach (UltraGridRow rwcoul in current_row.ChildBands[art_cour.ToString()].Rows)
                        {
                            if (Convert.ToInt32(rwcoul.Cells["coul_id"].Value) == coul)
                            {
                                rwcoul.Cells[taille.ToString()].Value = Convert.ToInt32(rw["qte"]);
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

        #region evenement

        private void Form_transfert_articles_Load(object sender, EventArgs e)
        {
            // Stocks are loaded only on load and after a save, both through raz.
            raz();
        }

        /// <summary>
        /// Ctrl+S saves and Ctrl+P prints.
        /// </summary>
        private void Form_transfert_articles_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.S && e.Control)
                Enregistrer();
            else
                if (e.KeyCode != Keys.Return && e.Control && e.KeyCode == Keys.P)
                Imprimer();
        }

        private void ok_ultraButton_Click(object sender, EventArgs e)
        {
            saisie();
        }

        /// <summary>
        /// Re-sums an article when one of its colour cells changes. Only child bands are handled,
        /// so writing Quantité on the parent row does not trigger another pass.
        /// </summary>
        private void ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (!init && e.Cell.Band.Index > 0)
                {

                    //sommer les quantité
                    UltraGridRow rwprod = e.Cell.Row.ParentRow;

                    Int32 somme = 0;
                    // Sums every size cell of every colour row of the article, skipping rows
                    // tagged "N" and blank cells; for example red S=2, M=3 and blue S=1 give
                    // Quantité 6.
                    foreach (UltraGridRow rwComp in rwprod.ChildBands[rwprod.Cells["art_id"].Value.ToString()].Rows)
                    {
                        if (rwComp.Tag==null || (String)rwComp.Tag != "N")
                        {
                            foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[rwprod.Cells["art_id"].Value.ToString()].Columns)
                                if (col.Index>nb_col_pas_compt&&rwComp.Cells[col.Index].Value != null &&
                                    rwComp.Cells[col.Index].Value != DBNull.Value &&
                                    rwComp.Cells[col.Index].Text.Trim() != "")
                                    somme += Convert.ToInt32(rwComp.Cells[col.Index].Value);
                        }
                    }

                    rwprod.Cells["Quantité"].Value = somme;
                }
            }
            catch (Exception er)
            { ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }


        /// <summary>
        /// A cell that can be edited enters edit mode at once; other cells (locked sizes, Couleur)
        /// are skipped with a Tab, so keyboard entry moves only through editable cells.
        /// </summary>
        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if(ultraGrid.ActiveCell.CanEnterEditMode)
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                else
                SendKeys.Send("{TAB}");
            }
            catch (Exception er)
            { ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Enter acts as Tab in the grid; in the purchase price column a dot is first turned into a
        /// comma so "4.5" is stored as "4,5".
        /// </summary>
        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (ultraGrid.ActiveCell.Column.Key == "puaht" &&
                        ultraGrid.ActiveCell.Text.Trim() != "")
                    {
                        ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");
                    }
                    SendKeys.Send("{TAB}");
                }
               
            }
            catch (Exception er)
            { ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Also wired to the destination combo and the date editor, so Enter moves to the next
        /// control throughout the header.
        /// </summary>
        private void stock_dep_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception er)
            { ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

       

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void liste_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // When Class_params._fourn_reassort is positive, the transfer list opens with its
                // second constructor argument set to true.
                if (Class_params._fourn_reassort > 0)
                {
                   BraleZo.GestionCommerciale.stocks.article.Form_liste_transferts form = new BraleZo.GestionCommerciale.stocks.article.Form_liste_transferts(0, true);
                    form.Show();
                    form.BringToFront();
                    form.Activate();
                }
                else
                {
                    BraleZo.GestionCommerciale.stocks.article.Form_liste_transferts form = new BraleZo.GestionCommerciale.stocks.article.Form_liste_transferts(0 );
                    form.Show();
                    form.BringToFront();
                    form.Activate();
                }

            }
            catch (Exception er)
            { ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Enter in the search box runs the article search with the typed text.
        /// </summary>
        private void rech_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    chercher_ref();
            }
            catch (Exception er)
            { ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private void coul_ultraButton1_Click(object sender, EventArgs e)
        {
            ajouter_coul();
        }

        private void etiq_toolStripButton1_Click(object sender, EventArgs e)
        {
            etiquettes();
        }

        #endregion

        private void ultraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// This button is hidden until saisie succeeds, so imports only happen after the stocks and
        /// date are validated.
        /// </summary>
        private void cipher_toolStripButton1_Click(object sender, EventArgs e)
        {
            traiter_cipher();
        }
    }
}
