/*
 * Builds a dispatch sheet for one article: one grid row per article reference (code, size and
 * colour, quantity held in the selected stock) and one editable column per dispatch recipient read
 * from magasin_dispatch. Raz reloads every table from the database, lists the unvalidated
 * dispatches in a drop-down, rebuilds the recipient columns with Charger_colonnes and then the
 * rows with Charger_art, in that order. Charger_dispatch refills the grid from a saved dispatch,
 * and Enregistrer writes the header and every recipient cell inside one transaction. When called
 * with valid set to true on a saved dispatch, Enregistrer first creates a stock transfer for each
 * recipient that has an agency. The fields nvo, d_id and art_id carry the state shared by all of
 * these methods.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Printings;
using BraleZo.RecupErreur ;
using BraleZo.Norme ;
using System.Data;
using BraleZo.BD;
using BraleZo.Data;
using BraleZo.ComptaPaye;
using BraleZo.GestionFacture;
using BraleZo.GestionCommerciale;
using BraleZo.Utilisateur ;
namespace BraleZo.GestionCommerciale
{
    public partial class Form_dispatch : Form
    {
        /// <summary>
        /// Height that Charger_art adds the row heights to. Raz sets it to the panel's current
        /// height before any rows are added; for example 103 + 3 rows × 40 + 2 gives a panel 225
        /// pixels high.
        /// </summary>
        private int pan_haut = 83;
        /// <summary>
        /// Article whose references fill the grid; set by the constructor and replaced by
        /// Charger_dispatch with the ed_art of the dispatch it loads.
        /// </summary>
        private int art_id;
        /// <summary>
        /// True while the grid has not been saved as a dispatch row; Enregistrer inserts a new
        /// header when it is true and updates the existing one when it is false.
        /// </summary>
        private bool nvo = true;
        /// <summary>
        /// Id of the dispatch being edited. For a new dispatch Enregistrer replaces it with
        /// max(d_id)+1; on an empty table the scalar is DBNull, the conversion throws, the error is
        /// swallowed and the value 1 set by Raz is kept.
        /// </summary>
        private int d_id = 1 ;
        /// <summary>
        /// Count of fixed columns (Code, Taille/Couleur, Qté); every column at index 3 or above is
        /// a recipient whose Name holds its md_id.
        /// </summary>
        private int nb_col_origine = 3;
        /// <summary>
        /// Only stores the article id; the data is loaded later by Raz from the Load event.
        /// </summary>
        public Form_dispatch(int art)
        {
            InitializeComponent();            
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            art_id = art;

            ActiveControl = toolStrip1;
        }

        /// <summary>
        /// Resets the form to a new, unsaved dispatch of art_id. The tables must be filled before
        /// Charger_art runs, because it reads article, famille, fournisseur, ref_article,
        /// prop_vetement, taille, couleur, stock_article and the selected stock.
        /// </summary>
        public void Raz()
        {
            try
            {
                nvo = true;
                d_id = 1;
                pan_haut = panel_article.Height ;
                valid_toolStripButton1.Visible = false ;
                date_label2.Text = "Dispatch du " + System.DateTime.Now.ToString();             
              
                agenceTableAdapter1.Fill(gestion_comm1.agence);
                articleTableAdapter1.Fill(gestion_comm1.article);
                ref_articleTableAdapter1.Fill(gestion_comm1.ref_article);
                prop_vetementTableAdapter1.Fill(gestion_comm1.prop_vetement);
                couleurTableAdapter1.Fill(gestion_comm1.couleur);
                tailleTableAdapter1.Fill(gestion_comm1.taille);
                stock_articleTableAdapter1.Fill(gestion_comm1.stock_article);
                familleTableAdapter1.Fill(gestion_comm1.famille);
                fournisseurTableAdapter1.Fill(gestion_comm1.fournisseur);
                stockTableAdapter1.Fill(gestion_comm1.stock);
                dispatchTableAdapter1.Fill_non_valid (gestion_comm1.dispatch);
                elem_dispatchTableAdapter1.Fill_non_valid (gestion_comm1.elem_dispatch);
                // Cleared first so that repeated calls do not stack duplicate entries.
                disp_non_valid_toolStripDropDownButton1.DropDownItems.Clear();
                if (gestion_comm1.dispatch.Count == 0)
                {
                    disp_non_valid_toolStripDropDownButton1.Visible = false;
                }
                else
                {
                    foreach (DataRow r in gestion_comm1.dispatch.Rows)
                    {
                        // Each entry reads "id : date" and shares one click handler; the following
                        // line stores d_id in the Tag of the item just added so the handler knows
                        // which dispatch to load.
                        disp_non_valid_toolStripDropDownButton1.DropDownItems .Add (r["d_id"].ToString()+" : "+r["d_date"].ToString(), null, Disp_non_valid_toolStripMenuItem1_Click) ;
                        disp_non_valid_toolStripDropDownButton1.DropDownItems [disp_non_valid_toolStripDropDownButton1.DropDownItems .Count -1].Tag = r["d_id"] ;
                    }
                }

                // Columns are rebuilt before the rows are cleared and re-added, so every new row
                // already has its recipient cells.
                Charger_colonnes ();

                dataGridView1.Rows.Clear();

                Charger_art(art_id);
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }
        /// <summary>
        /// Rebuilds the recipient columns. Each recipient must have exactly one of md_agence or
        /// md_client; on the first one that breaks this rule the recipient editor opens and the
        /// method returns, keeping only the columns added so far.
        /// </summary>
        private void Charger_colonnes()
        {
            try
            {
                
                magasin_dispatchTableAdapter1.Fill(gestion_comm1.magasin_dispatch);
                // With no recipients, Ajouter_mag opens the editor without asking and calls back
                // here, so the prompt repeats until at least one recipient exists.
                if (gestion_comm1.magasin_dispatch.Count == 0)
                {
                    MessageBox.Show("Vous devez commencer par ajouter les destinataires du dispatch !");
                    Ajouter_mag();
                }                
                else
                {
                    // Removing from the end drops every recipient column while keeping the three
                    // fixed ones.
                    while (dataGridView1.ColumnCount > nb_col_origine)
                    {
                        dataGridView1.Columns.RemoveAt(dataGridView1.ColumnCount - 1);
                    }
                    // Puts the two words on separate lines, since the header row is 66 pixels high
                    // and shows several lines.
                    dataGridView1.Columns[taille_Column1.Index].HeaderText = "Taille\nCouleur";

                    foreach (DataRow row in gestion_comm1.magasin_dispatch.Rows)
                    {
                        if (row["md_agence"].ToString().Trim() == "" && row["md_client"].ToString().Trim() == "")
                        {
                            MessageBox.Show("Le destinataire de dispatch n° " + row["md_id"].ToString() + " " + row["md_libelle"].ToString() + "n'est ni un client , ni un BraleZo.Magasin de la société.\nLes quantités dispatchés ne pourront être traitées !" + "\nPour le faire apparaitre veuillez saisir s'il s'agit d'un client ou d'un BraleZo.Magasin.");
                            Ajouter_mag();
                            return;
                        }

                        if (row["md_agence"].ToString().Trim() != "" && row["md_client"].ToString().Trim() != "")
                        {
                            MessageBox.Show("Le destinataire de dispatch n° " + row["md_id"].ToString() + " " + row["md_libelle"].ToString() + "ne peut être BraleZo.Magasin et client de la société à la fois.\nLes quantités dispatchés ne pourront être traitées !" + "\nPour le faire apparaitre veuillez saisir s'il s'agit d'un client ou d'un BraleZo.Magasin.");
                            Ajouter_mag();
                            return;
                        }

                        string libelle;
                        libelle = row["md_id"].ToString() + " " + row["md_libelle"].ToString();
                        // Cuts the label into 7-character lines so it fits a 70-pixel column: "12
                        // Boutique Nord" (16 characters) becomes "12 Bout", "ique No", "rd".
                        // Anything past 14 characters goes onto the third line.
                        if (libelle.Length > 14)
                        {
                            libelle = libelle.Substring (0,7) + "\n" + libelle.Substring (7,7) + "\n" + libelle.Substring (14,libelle.Length-14) ;
                        }
                        else
                        {
                            if (libelle.Length > 7)
                            {
                                libelle = libelle.Substring(0, 7) + "\n" + libelle.Substring(7, libelle.Length - 7);
                            }
                        }
                        // The column Name is the md_id, which Charger_dispatch and Enregistrer
                        // convert back to an integer to find the recipient.
                        dataGridView1.Columns.Add(row["md_id"].ToString(), libelle);
                        dataGridView1.Columns[dataGridView1.ColumnCount - 1].Width = 70;
                        dataGridView1.Columns[dataGridView1.ColumnCount - 1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight ;


                    }
                }                
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }
        /// <summary>
        /// Opens the recipient editor modally and then rebuilds the columns. Confirmation is asked
        /// only when recipients already exist, because rebuilding the columns drops every quantity
        /// typed into the grid that has not been saved.
        /// </summary>
        private void Ajouter_mag()
        {
            try
            {

                if (gestion_comm1.magasin_dispatch.Count > 0)
                {
                    if (MessageBox.Show("Attention , si des quantités sont déjà enregsitrées elles seront perdues !\nÊtes vous sûr(e) de vouloir ajouter ou modifier les destinataires du dispatch ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Form_grille_mag_dispatch f = new Form_grille_mag_dispatch ();
                        f.ShowDialog();
                        Charger_colonnes();
                    }
                }
                else
                {
                    Form_grille_mag_dispatch f = new Form_grille_mag_dispatch();
                    f.ShowDialog();
                    Charger_colonnes();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Appends one row per reference of the article; it does not clear the grid, so callers
        /// clear it first. Each Select(...)[0] throws when nothing matches; the catch reports the
        /// error and leaves the rows added up to that point.
        /// </summary>
        private void Charger_art(int art)
        {
            try
            {
                DataRow r ;
                r = gestion_comm1.article.Select("art_id=" + art.ToString())[0];
                art_label.Text = "Article : "+r["art_libelle"].ToString();                
                fam_label1.Text = "Famille : " + gestion_comm1.famille.Select("fam_id=" + r["art_famille"].ToString())[0]["fam_libelle"].ToString() ;
                // With no supplier, the label keeps whatever text it already had.
                if (r["art_fournisseur"].ToString().Trim() != "")
                {
                    fourn_label1.Text = "Fournisseur : " + gestion_comm1.fournisseur.Select("fourn_id=" + r["art_fournisseur"].ToString())[0]["pers_nom"].ToString();
                }
                // The grid Tag holds the article id and each row Tag holds its ra_id; Enregistrer
                // and Charger_dispatch read both back.
                dataGridView1.Tag= art;
                foreach (DataRow r1 in gestion_comm1.ref_article.Select("ra_art=" + art.ToString()))
                {
                    dataGridView1.Rows.Add();
                    dataGridView1[ref_Column1.Index, dataGridView1.RowCount - 1].Value = r1["ra_ref"].ToString();
                    dataGridView1.Rows[dataGridView1.RowCount - 1].Tag = r1["ra_id"];
                    // Size and colour come from the first prop_vetement row matching the article
                    // and reference, shown on two lines.
                    dataGridView1[taille_Column1.Index, dataGridView1.RowCount - 1].Value = gestion_comm1.taille.Select("taille_id=" + gestion_comm1.prop_vetement.Select("pv_art=" + art.ToString() + " and pv_ref=" + r1["ra_id"].ToString())[0]["pv_taille"].ToString())[0]["taille_libelle"].ToString()
                        + "\n" + gestion_comm1.couleur.Select("coul_id=" + gestion_comm1.prop_vetement.Select("pv_art=" + art.ToString() + " and pv_ref=" + r1["ra_id"].ToString())[0]["pv_couleur"].ToString())[0]["coul_libelle"].ToString();
                    // Quantity held in the stock chosen in the combo box, formatted with no
                    // decimals; a reference with no stock_article row in that stock throws and
                    // stops the loop.
                    dataGridView1[qte_Column1.Index, dataGridView1.RowCount - 1].Value = ((decimal)gestion_comm1.stock_article.Select("sa_art=" + art.ToString() + " and sa_ref=" + r1["ra_id"].ToString() + " and sa_stock= " + stock_comboBox1.SelectedValue.ToString())[0]["sa_qte"]).ToString("0");
                }
                // Fits the panel to its rows, for example 103 + 2 × 40 + 2 = 185 pixels;
                // Panel_article_SizeChanged then grows the background panel if needed.
                panel_article.Height = pan_haut + dataGridView1.RowCount * dataGridView1.RowTemplate.Height + 2; 
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Loads a saved, unvalidated dispatch. The article is read from its first element row, the
        /// rows are rebuilt by Charger_art, and each saved quantity is placed where the row Tag
        /// equals ed_ref and the column Name equals ed_mag. Recipients without a current column are
        /// not shown.
        /// </summary>
        private void Charger_dispatch(int dispatch_id)
        {
            try
            {
                // From here on Enregistrer updates this dispatch instead of inserting a new one.
                nvo = false;
                d_id = dispatch_id;
                dataGridView1.Rows.Clear();
                art_id = Convert.ToInt32 ( gestion_comm1.elem_dispatch.Select("ed_dispatch=" + dispatch_id.ToString())[0]["ed_art"]);
                date_label2.Text = "Dispatch n°"+d_id.ToString()+" du "+gestion_comm1.dispatch.Select ("d_id="+d_id.ToString())[0]["d_date"].ToString () ;

                Charger_art(art_id);

                foreach (DataRow r in gestion_comm1.elem_dispatch.Select("ed_dispatch=" + dispatch_id.ToString()))
                {
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (Convert.ToInt32(row.Tag) == Convert.ToInt32(r["ed_ref"]))
                        {
                            foreach (DataGridViewCell c in row.Cells)
                            {
                                // The index test runs first so that the fixed columns, whose names
                                // are not numbers, never reach Convert.ToInt32.
                                if (c.ColumnIndex > nb_col_origine - 1 && Convert.ToInt32(dataGridView1.Columns[c.ColumnIndex].Name) == Convert.ToInt32(r["ed_mag"]))
                                {
                                    c.Value = ((decimal)r["ed_qte"]).ToString("0");
                                }
                            }
                        }
                    }
                }
                valid_toolStripButton1.Visible = true;

            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Prints the form through PrintForm, naming the job after the date label and the article
        /// label.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // For an unsaved dispatch the label is refreshed so the print shows the time of
                // printing.
                if (nvo)
                {
                    date_label2.Text = "Dispatch du " + System.DateTime.Now.ToString();
                }
                BraleZo.Printings.PrintForm pForm = new PrintForm(this, false);
                string nom ;
                // Slashes become underscores and colons are removed from the label text before it
                // is used as the name.
                nom  = date_label2.Text.Replace("/", "_").Replace(":", "") +" "+art_label.Text;
                pForm.Name = nom ;                
                pForm.Print(this, true, 0, 1);
                this.Activate();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Saves the header and the grid on one connection inside one transaction. Any exception
        /// rolls everything back and is reported; on success nvo becomes false so the next save
        /// updates the same dispatch.
        /// </summary>
        private void Enregistrer(bool valid)
        {
            BraleZo.BD.ClassBD con = new BD.ClassBD (Class_var.Get_bd_type(),Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                con.Cmd.Connection.Open();
                con.Trans = con.Cmd.Connection.BeginTransaction();
                con.Cmd.Transaction = con.Trans;
                ClassBD.ChargerUtilCour(con, Class_user._id);
                // New dispatch: the header is inserted with d_valid null, meaning not yet
                // validated.
                if (nvo)
                {
                    con.Cmd.CommandText = "select max(d_id) from dispatch";
                    try
                    {
                        d_id = Convert.ToInt32 (con.Cmd.ExecuteScalar()) + 1;
                    }
                    catch (Exception)
                    {
                        // Rien
                    }
                    con.Cmd.CommandText = "insert into dispatch (d_id,d_date,d_stock,d_valid)  values (@d_id,@d_date,@d_stock,@d_valid) ";
                    con.AjouterParam("@d_id", d_id);                    
                    con.AjouterParam("@d_date", System.DateTime.Now);
                    con.AjouterParam("@d_stock", stock_comboBox1.SelectedValue);
                    con.AjouterParam("@d_valid", DBNull.Value);
                    con.Cmd.ExecuteNonQuery();                    
                }
                else
                {
                    // on fait un transfert en magasin si valid=true
                    if (valid)
                    {
                        // Validation runs only for recipients that have an agency. The agency must
                        // exist and the recipient's md_stk_cli must name an existing stock; the
                        // first check that fails rolls back and returns before any grid cell is
                        // written.
                        foreach (DataGridViewColumn col in dataGridView1.Columns)
                        {
                            // on ne traite que les colonnes qui correspondent aux destinataires
                            if (col.Index > nb_col_origine - 1 &&  gestion_comm1.magasin_dispatch.Select("md_id="+Convert.ToInt32(col.Name))[0]["md_agence"].ToString().Trim() != "")
                            {
                                if (gestion_comm1.agence.Select("ag_id=" + (gestion_comm1.magasin_dispatch.Select("md_id=" + Convert.ToInt32(col.Name))[0]["md_agence"].ToString())).Length == 0)
                                {
                                    MessageBox.Show("Le Destinataire n° "+col.Name+" "+col.HeaderText +" est référencé comme agence n° "+ gestion_comm1.magasin_dispatch.Select("md_id=" + Convert.ToInt32(col.Name))[0]["md_agence"].ToString()+" or cette agence n'existe pas !\nL'enregistrement et la validation ont été annulées !\nVeuillez changer le n° d'agence de ce destinataire et recommencer ...");
                                    con.Trans.Rollback();
                                    con.Cmd.Connection.Close();
                                    return;
                                }
                                if (gestion_comm1.magasin_dispatch.Select("md_id=" + Convert.ToInt32(col.Name))[0]["md_stk_cli"].ToString().Trim() == "")
                                {
                                    MessageBox.Show("Le Stock du BraleZo.Magasin destinataire n'est pas rempli !\nOpération annulée veuillez d'abord renseigner ce stock correctement.\n Si vous avez fait des modifications dans la grille enregistrez puis outils->destinataires");
                                    con.Trans.Rollback();
                                    con.Cmd.Connection.Close();
                                    return;
                                }
                                if (gestion_comm1.stock.Select("stk_id=" + gestion_comm1.magasin_dispatch.Select("md_id=" + Convert.ToInt32(col.Name))[0]["md_stk_cli"].ToString()).Length == 0)
                                {
                                    MessageBox.Show("Le Stock du BraleZo.Magasin destinataire n'existe pas !\nOpération annulée veuillez d'abord renseigner ce stock correctement.\n Si vous avez fait des modifications dans la grille enregistrez puis outils->destinataires");
                                    con.Trans.Rollback();
                                    con.Cmd.Connection.Close();
                                    return;
                                }
                                Int32 stk_cli = Convert.ToInt32(gestion_comm1.magasin_dispatch.Select("md_id=" + Convert.ToInt32(col.Name))[0]["md_stk_cli"]);
                                //on prépare la classe transfert

                                ClassTransfert transfert = new ClassTransfert(System.DateTime.Now, Convert.ToInt16(stock_comboBox1.SelectedValue), stk_cli);

                                // Sized to the row count and indexed by row, so rows with an empty
                                // cell leave a null slot.
                                transfert.tab_lignes = new LigneTransfert[dataGridView1.Rows.Count];
                                //on boucle sur les lignes
                                foreach (DataGridViewRow r in dataGridView1.Rows)
                                {
                                    if (r.Cells[col.Index].Value != null && r.Cells[col.Index].Value.ToString().Trim() != "")
                                    {
                                        // Each line carries the article id, the reference id from
                                        // the row Tag, the typed quantity and the article's
                                        // art_pruht.
                                        LigneTransfert ligne = new LigneTransfert(Convert.ToInt32(dataGridView1.Tag), Convert.ToInt16(r.Tag), Convert.ToDecimal(r.Cells[col.Index].Value), Convert.ToDecimal(gestion_comm1.article.Select("art_id=" + Convert.ToInt32(dataGridView1.Tag))[0]["art_pruht"]));
                                        transfert.tab_lignes[r.Index] = ligne;
                                    }
                                }

                                // A failed transfer cancels the whole save, including the
                                // transfers already made in this loop that belong to this
                                // transaction.
                                if (!transfert.Enregistrer())
                                {
                                    con.Trans.Rollback();
                                    con.Cmd.Connection.Close();
                                    return;
                                }
                            }
                        }
                        //on a finit les transferts ( retouru le true ), on valide le bordereau dispatch dans la base
                        con.Cmd.CommandText = "update dispatch set d_valid=@d_valid,d_stock=@d_stock where d_id=@d_id";
                        con.AjouterParam("@d_id", d_id);
                        con.AjouterParam("@d_stock", stock_comboBox1.SelectedValue);
                        con.AjouterParam("@d_valid", 'O'); 
                        con.Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        con.Cmd.CommandText = "update dispatch set d_stock=@d_stock where d_id=@d_id";
                        con.AjouterParam("@d_id", d_id);
                        con.AjouterParam("@d_stock", stock_comboBox1.SelectedValue);
                        con.AjouterParam("@d_valid", 'O');
                        con.Cmd.ExecuteNonQuery();
                    }
                }
                
                //on enregistre la grille dans elem dispatch
                
                con.AjouterParam("@ed_art",Convert.ToInt32 (dataGridView1.Tag));
                con.AjouterParam("@ed_ref", DBNull.Value);
                con.AjouterParam("@ed_mag", DBNull.Value);
                con.AjouterParam("@ed_qte", DBNull.Value);
                bool valeurs_saisies;
                valeurs_saisies = false;
                // For each recipient cell a non-empty value is inserted or updated, and an empty
                // one deletes any saved element, so clearing a cell removes it from the database.
                foreach (DataGridViewRow r in dataGridView1.Rows)
                {
                    con.Cmd.Parameters["@ed_ref"].Value = Convert.ToInt32(r.Tag);

                    foreach (DataGridViewCell cell in r.Cells)
                    {
                        if (cell.ColumnIndex > nb_col_origine - 1)
                        {
                            // EditedFormattedValue picks up a cell that is still being edited, so
                            // its text is saved too.
                            cell.Value = cell.EditedFormattedValue;
                            // saisie d'une quantité dans la cellule
                            if (cell.Value != null && cell.Value.ToString().Trim() !="")
                            {
                                con.Cmd.CommandText = "if not exists ( select ed_ref from elem_dispatch where ed_dispatch=@d_id "+" and ed_art=@ed_art and ed_mag=@ed_mag and "+" ed_ref=@ed_ref ) " + " insert into elem_dispatch (ed_dispatch,ed_mag,ed_art,ed_ref,ed_qte) values (@d_id,@ed_mag,@ed_art,@ed_ref,@ed_qte) "
                                    +" else update elem_dispatch set ed_qte=@ed_qte where ed_dispatch=@d_id "+" and ed_art=@ed_art and ed_mag=@ed_mag and "+" ed_ref=@ed_ref ";
                                valeurs_saisies = true;
                                con.Cmd.Parameters["@ed_qte"].Value = Convert.ToDecimal(cell.Value);
                            }
                            else
                            {
                                
                                con.Cmd.CommandText = "delete from elem_dispatch where ed_dispatch=@d_id and ed_art=@ed_art and ed_ref=@ed_ref and ed_mag=@ed_mag";
                            }
                            con.Cmd.Parameters["@ed_mag"].Value = Convert.ToInt32(dataGridView1.Columns[cell.ColumnIndex].Name);
                            con.Cmd.ExecuteNonQuery();
                        }

                    }
                    // The flag is never reset between rows, so this runs only while no cell in
                    // this row or any earlier one has held a quantity. It re-runs the last command
                    // text with the first recipient column's id and a quantity of 0. With no
                    // recipient column, Columns[3] throws and the catch rolls back.
                    if (!valeurs_saisies)
                    {
                        con.Cmd.Parameters["@ed_mag"].Value = Convert.ToInt32 (dataGridView1.Columns[nb_col_origine].Name);
                        con.Cmd.Parameters["@ed_qte"].Value = 0;
                        con.Cmd.ExecuteNonQuery(); 
                    }
                }
                con.Trans.Commit();
                nvo = false;
                con.Cmd.Connection.Close();
                
                // After a validation Raz reloads everything, so the list of unvalidated dispatches
                // is rebuilt and the grid returns to a new dispatch.
                if (valid)
                {
                    Raz();                    
                }
            }
            catch (Exception d)
            {
                con.Trans.Rollback();
                con.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(d.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                con.Cmd.Connection.Close();
            }
        }
        private void Form_dispatch_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Mag_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Ajouter_mag();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// Changing the stock reloads the grid, since the Qté column depends on it; with no
        /// selected item the reload is skipped, because Charger_art reads SelectedValue.
        /// </summary>
        private void Stock_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (stock_comboBox1.SelectedItem !=null)
            {
                Raz();
            }
        }

        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer(false);
        }

        /// <summary>
        /// The Tag of the clicked item holds the d_id set by Raz.
        /// </summary>
        private void Disp_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripDropDownItem i = (ToolStripDropDownItem)sender;
                Charger_dispatch(Convert.ToInt32 (i.Tag));
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Only ever grows the background panel, so its auto-scroll reaches the bottom of the
        /// article panel.
        /// </summary>
        private void Panel_article_SizeChanged(object sender, EventArgs e)
        {
            if (panel_article.Bottom > panel_fond.Height )
            {
                panel_fond.Height = panel_article.Bottom;
            }
        }
    }
}
