/*
 * Runs one zone sheet of a clothing inventory, keyed by the pair (_inv_id, _inventaire), with a
 * two-level grid: top rows are article/colour lines and child rows are sizes with counted
 * quantities. On load, raz fills the typed dataset from the table adapters and copies the header
 * into the editors. Typing a code and pressing Enter opens the model search dialog, then the
 * colour dialog; cherche_coul adds an article row and ajoute_taille adds one zero-quantity row per
 * size. Enregistrer writes the whole sheet in one transaction: it upserts the header, deletes
 * every stored line and re-inserts the grid's rows, so the grid is the only source of truth at
 * save time.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.stocks.vetement;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using System.Data.Common;
using Infragistics.Win.UltraWinGrid;
namespace BraleZo.GestionCommerciale.stocks.inventaire.vetement
{
    /// <summary>
    ///  Formulaire de saisie des résultats d'inventaires par zone pour les vetements
    /// </summary>
    #region  Classe
    public class Form_saisie_inventaire_zone : Form
    {
        #region Variables 
        

        /// <summary>
        /// Table adapter for the sheet header table; raz uses it to load the header for the current
        /// pair of ids.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.inventaire_zone_vetementTableAdapter inventaire_zone_vetementTableAdapter
               = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.inventaire_zone_vetementTableAdapter();
        /// <summary>
        /// Table adapter for the size rows (band 1); the adapter for the article rows is the
        /// designer-created elem_art_inv_zone_vetTableAdapter.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.elem_ref_inv_zone_vetTableAdapter elem_ref_inv_zone_vetTableAdapter
               = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.elem_ref_inv_zone_vetTableAdapter();
        /// <summary>
        /// Created once with the form and reused for every search; chercher_code_vet calls its
        /// raz() before each ShowDialog so no earlier search leaks into the next one.
        /// </summary>
        private Form_recherche_ref_modele_vetement rech_vet
            = new Form_recherche_ref_modele_vetement(false);
        /// <summary>
        /// A value of 0 means the sheet has never been saved; Enregistrer then gives it the next
        /// free number inside the inventory and keeps it here, so later saves update that row
        /// instead of inserting.
        /// </summary>
        private int _inv_id; //id de l'inventaire
        /// <summary>
        /// Id of the parent inventory; every query and delete filters on it together with _inv_id.
        /// </summary>
        private int _inventaire;
        /// <summary>
        /// Last article row added by cherche_coul; ajoute_taille reads its line, article and
        /// inventory cells to build the size rows, so it must be set before that call.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridRow rw_act = null;
        /// <summary>
        /// Article chosen in the search dialog, kept with art_lib until a colour is chosen;
        /// retour_rech resets both.
        /// </summary>
        private int art_id = 0;
        private string art_lib = "";
    #endregion
    #region Constructeur
   
    //Ouverture nouveau interface
        public Form_saisie_inventaire_zone(int inv,string lib,string stock,int inventaire)
        {
            // Controls exist only after InitializeComponent, so the label assignments below must
            // come after it.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _inv_id = inv;
            inv_lib_ultraLabel10.Text = lib;
            stk_ultraLabel11.Text = stock;
            _inventaire = inventaire;
        }
       
        #endregion
        #region Methodes

        /// <summary>
        ///  Initialisation des variables 
        /// </summary>
        private void raz()
        {
            // Resets the header controls and reloads all three tables for the sheet; an existing
            // sheet fills the editors, a new one leaves them empty.
            try
            {
                //on recupere les variables passées à l'ouverture de l'interface
                id_ultraLabel10.Text = _inv_id.ToString();
                // The saved izv_agent is read back from this label, so each save records the user
                // who has the form open, not the one who created the sheet.
                agent_ultraLabel10.Text = Class_user._login;

                //on  affecte les informations de la ligne séléctionnée 
                inventaire_zone_vetementTableAdapter.FillBy_id(dataSet_vetement.inventaire_zone_vetement, (short)_inv_id, _inventaire);
                // The article and size tables are filled for the same pair of ids; the grid binds
                // band 0 to the article table and band 1 to the size rows through the dataset
                // relation.
                elem_art_inv_zone_vetTableAdapter.FillBy_inv(dataSet_vetement.elem_art_inv_zone_vet,_inventaire, (short)_inv_id);
                elem_ref_inv_zone_vetTableAdapter.FillBy_inv(dataSet_vetement.elem_ref_inv_zone_vet, _inventaire, (short)_inv_id);

                // Exactly one header row means the sheet exists; with none (a new sheet with
                // _inv_id 0), the else branch puts the cursor on the start date.
                if (dataSet_vetement.inventaire_zone_vetement.Rows.Count == 1)
                {
                    DataRow rw_c = dataSet_vetement.inventaire_zone_vetement.Rows[0];
                    // Shows the stored number, which overwrites the constructor value shown just
                    // above.
                    id_ultraLabel10.Text = rw_c["izv_id"].ToString();
                    deb_ultraDateTimeEditor1.Value = Convert.ToDateTime(rw_c["izv_date_deb"]);
                    fin_ultraDateTimeEditor1.Value = Convert.ToDateTime(rw_c["izv_date_fin"]);
                    zone_ultraTextEditor1.Text = rw_c["izv_zone"].ToString();
                    compteur_ultraTextEditor1.Text = rw_c["izv_compteur"].ToString();
                    // Opens every article row so its size rows are visible, then puts the cursor
                    // in the search box ready for the next article.
                    this.ultraGrid.Rows.ExpandAll(true);
                    this.ActiveControl = rech_ultraTextEditor1;
                    rech_ultraTextEditor1.Focus();
                }
                else
                {
                    deb_ultraDateTimeEditor1.Focus();
                }
            }
            #region catch
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }
        /// <summary>
        /// Methode rechercher par code vetement
        /// </summary>
        private void recherche()
        {
            // Entry point for the search box; the callee already catches its own errors, so this
            // handler only logs what escapes it.
            try
            {
                chercher_code_vet();
            }
            #region catch
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }

        /// <summary>
        /// Runs the model search dialog with the typed code prefilled; OK moves on to colour
        /// choice, cancel clears the pending article.
        /// </summary>
        private void chercher_code_vet()
        {
            try
            {

                rech_vet.raz();
                string code = rech_ultraTextEditor1.Text.Trim();
                rech_vet.rech_ultraTextEditor.Text = code;
                if (rech_vet.ShowDialog() == DialogResult.OK)
                {
                    // _art_id and _art_libelle are read from the dialog after it closes; they feed
                    // cherche_coul and the article row's label.
                    art_id = rech_vet._art_id;
                    art_lib = rech_vet._art_libelle;
                    cherche_coul(art_id);
                }
                else
                {
                    retour_rech();
                }
            }
            #region catch
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }

        /// <summary>
        /// Only articles whose type is "V" go on to colour choice; any other type leaves the grid
        /// unchanged.
        /// </summary>
        private void cherche_coul(int art_id)
        {
            try
            {
                if (new ClassArticle(art_id, null).art_type == "V")
                {
                    // The colour dialog gets the article and its label; the false argument is
                    // passed as is.
                    using (Form_choix_couleur frm_c = new Form_choix_couleur(art_id,art_lib,false))
                    {
                        if (frm_c.ShowDialog() == DialogResult.OK)
                        {
                            // AddNew on band 0 appends an article row to the bound table; its
                            // cells are filled below before ajoute_taille builds the size rows.
                            rw_act = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            rw_act.Cells["eaz_inv"].Value = _inv_id;
                            // The new row takes the highest line number already in the grid plus
                            // one, so the first article gets line 1. The value
                            // links the article row to its size rows at save time.
                            int ligne = 0;
                            foreach (UltraGridRow rw_l in ultraGrid.Rows)
                            {
                                object v_l = rw_l.Cells["eaz_ligne"].Value;
                                if (rw_l != rw_act && v_l != null && v_l != DBNull.Value)
                                {
                                    ligne = Math.Max(ligne, Convert.ToInt32(v_l));
                                }
                            }
                            rw_act.Cells["eaz_ligne"].Value = ligne + 1;
                            rw_act.Cells["eaz_art"].Value = art_id;
                            rw_act.Cells["art_libelle"].Value = art_lib;
                            rw_act.Cells["eaz_coul"].Value =frm_c._coul_id;
                            // The article row holds both ids of the sheet; the size rows copy them
                            // from here in ajoute_taille.
                            rw_act.Cells["eaz_invd"].Value = _inventaire;
                            rw_act.Cells["coul_libelle"].Value = frm_c._coul_libelle;
                            ajoute_taille(art_id, frm_c._coul_id);
                        }
                        else
                        {
                            retour_rech();
                        }
                    }
                }
            }
            #region catch
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }

        /// <summary>
        /// Loads the sizes defined for the article and colour and adds one child row per size with
        /// quantity 0, then opens the first quantity cell for typing.
        /// </summary>
        private void ajoute_taille(int art_id, int coul_id)
        {
            try
            {
                ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Only sizes that have a product property row for this article and colour come
                // back, ordered by taille_ordre, so the child rows appear in size order; pv_ref
                // becomes the child's reference.
                cnx.Cmd.CommandText = " select taille_id,pv_ref,taille_libelle "
                                      + " from prop_vetement join taille on pv_taille=taille_id "
                                      + " and pv_art=@art and pv_couleur=@coul "
                                      + " order by taille_ordre asc ";
                cnx.AjouterParam("@art", art_id);
                cnx.AjouterParam("@coul", coul_id);
                DataTable tbl_c = new DataTable();
                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                cnx.DataAdapter.Fill(tbl_c);
                UltraGridRow act = null;
                int i = 0;
                foreach (DataRow rw_c in tbl_c.Rows)
                {
                    // Each size row takes its link keys (line, article, both inventory ids) from
                    // rw_act, matching the way Enregistrer pairs size rows with their article.
                    UltraGridRow rw_n = ultraGrid.DisplayLayout.Bands[1].AddNew();
                    rw_n.Cells["erz_ligne"].Value = rw_act.Cells["eaz_ligne"].Value;
                    rw_n.Cells["erz_art"].Value = rw_act.Cells["eaz_art"].Value;
                    rw_n.Cells["erz_ref"].Value = rw_c["pv_ref"];
                    rw_n.Cells["erz_inv"].Value = rw_act.Cells["eaz_inv"].Value;
                    rw_n.Cells["erz_invd"].Value = rw_act.Cells["eaz_invd"].Value;
                    rw_n.Cells["taille_libelle"].Value = rw_c["taille_libelle"];
                    // Quantity starts at 0, so an uncounted size is saved as 0 rather than empty.
                    rw_n.Cells["erz_qte"].Value = 0;
                    // Only the first size row is kept so the cursor lands on the smallest size;
                    // with no sizes found, act stays null and only the grid gets focus.
                    if (i == 0)
                    {
                        act = rw_n;
                    }
                    i++;

                }

                this.ultraGrid.Focus();
                if (act != null)
                {
                    act.Cells["erz_qte"].Activate();

                    // Entering edit mode straight away lets the user type the count without a
                    // click.
                    this.ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }

            }
            #region catch
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }

        /// <summary>
        /// Clears the pending article after a cancelled search or colour choice, so no stale id is
        /// reused.
        /// </summary>
        private void retour_rech()
        {
            try
            {
               
                art_id = 0;
                art_lib = "";
            }
            #region catch
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }
        /// <summary>
        /// Methode qui appel la sauvegarde des données 
        /// </summary>
        private Boolean Enregistrer(Boolean valid)
        {
            // Saves the header and all grid rows in one transaction; valid true also marks the
            // sheet validated and closes the form. Returns true on commit, false after a logged
            // error.
            ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                cnx.Cmd.Connection.Open();
                // The command is bound to the transaction so every statement below commits or
                // rolls back together.
                cnx.Trans = cnx.Cmd.Connection.BeginTransaction();
                cnx.Cmd.Transaction = cnx.Trans;
                ClassBD.ChargerUtilCour(cnx, Class_user._id);
                // All parameters go on the same command and stay there; each later statement uses
                // the subset it names.
                cnx.AjouterParam("@invd",_inventaire);
                if (_inv_id == 0)
                {
                    // Next number within this inventory: max(izv_id) plus one, or 1 when the
                    // inventory has no sheet yet. Example: sheets 1, 2 and 5 give 6.
                    cnx.Cmd.CommandText = " select case when max(izv_id) is null then 0 else max(izv_id) end "
                                        + " from inventaire_zone_vetement"
                                        + " where izv_inventaire=@invd";
                    _inv_id = Convert.ToInt32(cnx.Cmd.ExecuteScalar()) + 1;
                }

                // Upsert on the pair (izv_id, izv_inventaire), written with T-SQL IF NOT EXISTS …
                // ELSE, which inserts a new header or updates the existing one.
                cnx.Cmd.CommandText = " if not exists (select izv_id from inventaire_zone_vetement "
                                      + " where izv_id=@izv_id and "
                                      + " izv_inventaire=@invd) "
                                      + " insert into inventaire_zone_vetement (izv_id,izv_inventaire,izv_date_deb, "
                                      + " izv_date_fin,izv_compteur,izv_zone,izv_agent,izv_valid) "
                                      + " values (@izv_id,@izv_inventaire,@izv_date_deb, "
                                      + " @izv_date_fin,@izv_compteur,@izv_zone,@izv_agent,@izv_valid) "
                                      + " else "
                                      + " update inventaire_zone_vetement "
                                      + " set izv_date_deb=@izv_date_deb, "
                                      + " izv_date_fin=@izv_date_fin,izv_compteur=@izv_compteur,izv_zone=@izv_zone, "
                                      + " izv_agent=@izv_agent,izv_valid=@izv_valid "
                                      + " where izv_id=@izv_id "
                                      + " and "
                                      + " izv_inventaire=@invd";
                cnx.AjouterParam("@izv_id", _inv_id);
                cnx.AjouterParam("@izv_inventaire", _inventaire);
                cnx.AjouterParam("@izv_date_deb", deb_ultraDateTimeEditor1.DateTime);
                cnx.AjouterParam("@izv_date_fin", fin_ultraDateTimeEditor1.DateTime);
                cnx.AjouterParam("@izv_compteur", compteur_ultraTextEditor1.Text);
                cnx.AjouterParam("@izv_zone", zone_ultraTextEditor1.Text);
                cnx.AjouterParam("@izv_agent", agent_ultraLabel10.Text);
                // Validation stores "O"; a plain save stores NULL, so saving a validated sheet
                // again clears its validated flag.
                if(valid)
                {
                    cnx.AjouterParam("@izv_valid","O");
                }
                else
                {
                    cnx.AjouterParam("@izv_valid",DBNull.Value);
                }
                cnx.Cmd.ExecuteNonQuery();

                // Every stored line of the sheet is removed, size rows first and then article
                // rows, and the loop below rewrites them from the grid; rows deleted in the grid
                // thus disappear from the database.
                cnx.Cmd.CommandText = " delete from elem_ref_inv_zone_vet where erz_inv=@izv_id and erz_invd=@invd ";
                cnx.Cmd.ExecuteNonQuery();
                cnx.Cmd.CommandText = " delete from elem_art_inv_zone_vet where eaz_inv=@izv_id "
                                      + " and eaz_invd=@invd ";
                cnx.Cmd.ExecuteNonQuery();
                // Placeholder parameters are added once and their values swapped per row, since
                // one command object serves every insert.
                cnx.AjouterParam("@eaz_art",DBNull.Value);
                cnx.AjouterParam("@eaz_ligne",DBNull.Value);
                cnx.AjouterParam("@eaz_coul",DBNull.Value);
                // Every article line is stamped with the sheet's start date, not with the time of
                // saving.
                cnx.AjouterParam("@eaz_date", deb_ultraDateTimeEditor1.DateTime);
                cnx.AjouterParam("@erz_ref", DBNull.Value);
                cnx.AjouterParam("@erz_qte", DBNull.Value);
                string sql_art = " insert into elem_art_inv_zone_vet "
                                 + " (eaz_invd,eaz_inv,eaz_ligne,eaz_art,eaz_coul,eaz_date) "
                                 + " values (@invd,@izv_id,@eaz_ligne,@eaz_art,@eaz_coul,@eaz_date) ";
                // Size rows take their line and article from @eaz_ligne and @eaz_art, set by the
                // enclosing article row, not from their own cells.
                string sql_ref = " insert into elem_ref_inv_zone_vet "
                                 + " (erz_invd, erz_inv,erz_ligne,erz_art,erz_ref,erz_qte) "
                                 + " values (@invd,@izv_id,@eaz_ligne,@eaz_art,@erz_ref,@erz_qte) ";

                foreach (UltraGridRow rw_c in ultraGrid.Rows)
                {
                    cnx.Cmd.Parameters["@eaz_art"].Value = rw_c.Cells["eaz_art"].Value;
                    cnx.Cmd.Parameters["@eaz_ligne"].Value = rw_c.Cells["eaz_ligne"].Value;
                    cnx.Cmd.Parameters["@eaz_coul"].Value = rw_c.Cells["eaz_coul"].Value;
                    cnx.Cmd.CommandText = sql_art;
                    cnx.Cmd.ExecuteNonQuery();
                    // ChildBands[0] holds the size rows under this article row; an article with no
                    // sizes inserts only its own line.
                    foreach (UltraGridRow rw_o in rw_c.ChildBands[0].Rows)
                    {
                        cnx.Cmd.Parameters["@erz_ref"].Value = rw_o.Cells["erz_ref"].Value;
                        cnx.Cmd.Parameters["@erz_qte"].Value = rw_o.Cells["erz_qte"].Value;
                        cnx.Cmd.CommandText = sql_ref;
                        cnx.Cmd.ExecuteNonQuery();
                    }
                }

                cnx.Trans.Commit();
                cnx.Cmd.Connection.Close();
                // After commit the label shows the number allocated for a new sheet.
                id_ultraLabel10.Text = _inv_id.ToString();
                if(valid)
                {
                    MessageBox.Show("Validation effectuée avec succès !");
                    // Disposing closes the form once the sheet is validated.
                    Dispose();
                }
                else
                {
                    MessageBox.Show("Sauvegarde effectuée avec succès !");
                }
                return true;
            }
            #region catch
            catch (DbException ex)
            {
                cnx.Trans.Rollback();
                cnx.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                cnx.Cmd.Connection.Close();
            }
            #endregion
        }
        /// <summary>
        /// Saves with validation, which marks the sheet and closes the form on success.
        /// </summary>
        private void valider()
        {
            Enregistrer(true);
        }
        /// <summary>
        /// After a Yes answer, deletes the sheet's size rows, article rows and header in one
        /// transaction, then closes the form.
        /// </summary>
        private void suppr_feuille()
        {
            try
            {
                if (MessageBox.Show("Êtes vous sur(e) de vouloir supprimmer cette feuile ?"
                                , "SUPPRESSION", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)== DialogResult.Yes)
                {
                    ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        cnx.Cmd.Connection.Open();
                        cnx.Trans = cnx.Cmd.Connection.BeginTransaction();
                        cnx.Cmd.Transaction = cnx.Trans;
                        ClassBD.ChargerUtilCour(cnx, Class_user._id);
                        cnx.AjouterParam("@izv_id", _inv_id);
                        cnx.AjouterParam("@inv", _inventaire);
                        // Same deletion order as Enregistrer: size rows, then article rows, then
                        // the header last.
                        cnx.Cmd.CommandText = " delete from elem_ref_inv_zone_vet where erz_inv=@izv_id and erz_invd=@inv ";
                        cnx.Cmd.ExecuteNonQuery();
                        cnx.Cmd.CommandText = " delete from elem_art_inv_zone_vet where eaz_inv=@izv_id and eaz_invd=@inv ";
                        cnx.Cmd.ExecuteNonQuery();
                        cnx.Cmd.CommandText = " delete from inventaire_zone_vetement where izv_id=@izv_id and izv_inventaire=@inv ";
                        cnx.Cmd.ExecuteNonQuery();
                        cnx.Trans.Commit();
                        cnx.Cmd.Connection.Close();
                        MessageBox.Show("Suppression effectuée avec succès !");
                        Dispose();
                }
                    #region catch
                    catch (DbException ex)
                    {
                        cnx.Trans.Rollback();
                        cnx.Cmd.Connection.Close();
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        cnx.Cmd.Connection.Close();
                    }
                    #endregion
                }
            }
            #region catch
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }
        private void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and no print dialog appears.
                if ( ultraGrid.Rows.Count !=0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                    // side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading newlines push the date and the company text down, below the
                    // centred title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            #region catch
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }
        private void Excel()
        {
            try
            {
                // The default file name is the form title with "/" replaced, since "/" cannot
                // appear in a Windows file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            #region catch
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }
        #endregion
        #region Evenements
        /// <summary>
        /// The dataset and grid are filled on Load, once the controls exist and the designer
        /// bindings are in place.
        /// </summary>
        private void Form_saisie_inventaire_zone_Load(object sender, EventArgs e)
        {
            raz();
        }

        /// <summary>
        /// Enter in the search box starts the article search with the typed code.
        /// </summary>
        private void rech_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    recherche();
                }
            }
            #region catch
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }
        /// <summary>
        /// Enter first commits the cell being edited to the data row; it then tabs on while the
        /// current row has a next sibling, or goes back to the search box after the last one, so
        /// the next article can be typed.
        /// </summary>
        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    ultraGrid.UpdateData();
                    if (ultraGrid.ActiveCell.Row.HasNextSibling())
                    {
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        this.rech_ultraTextEditor1.Focus();
                    }
                }
            }
            #region catch
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }



        /// <summary>
        /// Cells whose column is Disabled in the layout cannot enter edit mode, so focus tabs past
        /// them and lands only on editable cells such as a size row's quantity.
        /// </summary>
        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (!ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            #region catch
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        #endregion
    }

    /// <summary>
    /// Toolbar save: writes the sheet without validating it and keeps the form open.
    /// </summary>
    private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer(false);
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these Ctrl shortcuts work whatever control has focus;
        /// they match the toolbar captions.
        /// </summary>
        private void Form_saisie_inventaire_zone_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer(false);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shared by the date, zone and counter editors (wired in the designer): Enter moves to the
        /// next field like Tab.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            #region catch
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            #endregion
        }

      

        private void ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation before anything is deleted.
        /// </summary>
        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            suppr_feuille();
        }

        /// <summary>
        /// Validates the sheet through valider, which saves it and closes the form.
        /// </summary>
        private void valid_toolStripButton1_Click(object sender, EventArgs e)
        {
            valider();
        }
        #endregion

        #region Disposition
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which holds the binding source, Excel exporter and
            // print document.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Code généré par le Concepteur Windows Form

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        /// <summary>
        /// Holds the header, article and size tables filled by raz; the grid reaches the article
        /// table through the binding source and the size rows through the dataset relation named in
        /// band 1.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_vetement dataSet_vetement;
        private System.Windows.Forms.BindingSource elemartinvzonevetBindingSource;
        /// <summary>
        /// Designer-created adapter for the article rows; ClearBeforeFill is set in the designer,
        /// so each raz reload replaces rather than appends.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.elem_art_inv_zone_vetTableAdapter elem_art_inv_zone_vetTableAdapter;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor rech_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel agent_ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor compteur_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor zone_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.Misc.UltraLabel id_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel inv_lib_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel stk_ultraLabel11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton valid_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_saisie_inventaire_zone));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_art_inv_zone_vet", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eaz_invd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eaz_inv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eaz_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eaz_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eaz_coul");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eaz_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_inv_zone_vet_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_inv_zone_vet_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_invd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_inv");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("erz_qte");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.valid_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.stk_ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.inv_lib_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.id_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.agent_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.compteur_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.zone_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.elemartinvzonevetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_vetement = new BraleZo.GestionCommerciale.datasets.DataSet_vetement();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rech_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.elem_art_inv_zone_vetTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.elem_art_inv_zone_vetTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.compteur_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zone_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elemartinvzonevetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton1,
            this.toolStripSeparator1,
            this.valid_toolStripButton1,
            this.toolStripSeparator2,
            this.suppr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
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
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // valid_toolStripButton1
            // 
            this.valid_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valid_toolStripButton1.Image")));
            this.valid_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valid_toolStripButton1.Name = "valid_toolStripButton1";
            this.valid_toolStripButton1.Size = new System.Drawing.Size(125, 22);
            this.valid_toolStripButton1.Text = "Valider la feuille";
            this.valid_toolStripButton1.Click += new System.EventHandler(this.valid_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // suppr_toolStripButton1
            // 
            this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
            this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
            this.suppr_toolStripButton1.Size = new System.Drawing.Size(148, 22);
            this.suppr_toolStripButton1.Text = "Supprimer la feuille";
            this.suppr_toolStripButton1.Click += new System.EventHandler(this.suppr_toolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.stk_ultraLabel11);
            this.ultraGroupBox4.Controls.Add(this.inv_lib_ultraLabel10);
            this.ultraGroupBox4.Controls.Add(this.id_ultraLabel10);
            this.ultraGroupBox4.Controls.Add(this.agent_ultraLabel10);
            this.ultraGroupBox4.Controls.Add(this.compteur_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.zone_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 108);
            this.ultraGroupBox4.TabIndex = 1;
            // 
            // stk_ultraLabel11
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            this.stk_ultraLabel11.Appearance = appearance2;
            this.stk_ultraLabel11.Location = new System.Drawing.Point(743, 45);
            this.stk_ultraLabel11.Name = "stk_ultraLabel11";
            this.stk_ultraLabel11.Size = new System.Drawing.Size(229, 23);
            this.stk_ultraLabel11.TabIndex = 64;
            // 
            // inv_lib_ultraLabel10
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            this.inv_lib_ultraLabel10.Appearance = appearance3;
            this.inv_lib_ultraLabel10.Location = new System.Drawing.Point(743, 12);
            this.inv_lib_ultraLabel10.Name = "inv_lib_ultraLabel10";
            this.inv_lib_ultraLabel10.Size = new System.Drawing.Size(229, 23);
            this.inv_lib_ultraLabel10.TabIndex = 63;
            // 
            // id_ultraLabel10
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            this.id_ultraLabel10.Appearance = appearance4;
            this.id_ultraLabel10.Location = new System.Drawing.Point(87, 12);
            this.id_ultraLabel10.Name = "id_ultraLabel10";
            this.id_ultraLabel10.Size = new System.Drawing.Size(162, 23);
            this.id_ultraLabel10.TabIndex = 62;
            // 
            // agent_ultraLabel10
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            this.agent_ultraLabel10.Appearance = appearance5;
            this.agent_ultraLabel10.Location = new System.Drawing.Point(422, 79);
            this.agent_ultraLabel10.Name = "agent_ultraLabel10";
            this.agent_ultraLabel10.Size = new System.Drawing.Size(186, 23);
            this.agent_ultraLabel10.TabIndex = 61;
            // 
            // compteur_ultraTextEditor1
            // 
            this.compteur_ultraTextEditor1.Location = new System.Drawing.Point(422, 41);
            this.compteur_ultraTextEditor1.MaxLength = 20;
            this.compteur_ultraTextEditor1.Name = "compteur_ultraTextEditor1";
            this.compteur_ultraTextEditor1.Size = new System.Drawing.Size(186, 28);
            this.compteur_ultraTextEditor1.TabIndex = 4;
            this.compteur_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // zone_ultraTextEditor1
            // 
            this.zone_ultraTextEditor1.Location = new System.Drawing.Point(422, 8);
            this.zone_ultraTextEditor1.MaxLength = 20;
            this.zone_ultraTextEditor1.Name = "zone_ultraTextEditor1";
            this.zone_ultraTextEditor1.Size = new System.Drawing.Size(186, 28);
            this.zone_ultraTextEditor1.TabIndex = 3;
            this.zone_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(87, 74);
            this.fin_ultraDateTimeEditor1.MaskInput = "{date} {time}";
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(162, 28);
            this.fin_ultraDateTimeEditor1.TabIndex = 2;
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(87, 40);
            this.deb_ultraDateTimeEditor1.MaskInput = "{date} {time}";
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(162, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 1;
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel9
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance6;
            this.ultraLabel9.Location = new System.Drawing.Point(332, 79);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel9.TabIndex = 56;
            this.ultraLabel9.Text = "Saisi par :";
            // 
            // ultraLabel8
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance7;
            this.ultraLabel8.Location = new System.Drawing.Point(637, 45);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel8.TabIndex = 55;
            this.ultraLabel8.Text = "Stock :";
            // 
            // ultraLabel7
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance8;
            this.ultraLabel7.Location = new System.Drawing.Point(637, 12);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(100, 21);
            this.ultraLabel7.TabIndex = 54;
            this.ultraLabel7.Text = "Inventaire :";
            // 
            // ultraLabel6
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance9;
            this.ultraLabel6.Location = new System.Drawing.Point(316, 45);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel6.TabIndex = 53;
            this.ultraLabel6.Text = "Compteur :";
            // 
            // ultraLabel5
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance10;
            this.ultraLabel5.Location = new System.Drawing.Point(316, 12);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel5.TabIndex = 52;
            this.ultraLabel5.Text = "Zone :";
            // 
            // ultraLabel4
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance11;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 75);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(69, 23);
            this.ultraLabel4.TabIndex = 51;
            this.ultraLabel4.Text = "Fin :";
            // 
            // ultraLabel2
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance12;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(69, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Début :";
            // 
            // ultraLabel1
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance13;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(69, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "N° : ";
            // 
            // ultraGroupBox2
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance14.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance14;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 190);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 372);
            this.ultraGroupBox2.TabIndex = 3;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.elemartinvzonevetBindingSource;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColor2 = System.Drawing.Color.Transparent;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance15.BorderColor = System.Drawing.Color.White;
            appearance15.BorderColor2 = System.Drawing.Color.White;
            appearance15.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance15;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 126;
            ultraGridColumn3.Header.Caption = "Ligne";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 51;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn4.Header.Caption = "Id";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 50;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn5.Header.Caption = "Couleur";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn7.Header.Caption = "Article";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 242;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn8.Header.Caption = "Couleur";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 273;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn14.Hidden = true;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance16;
            ultraGridColumn15.Header.Caption = "Qté";
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn16.Header.Caption = "Taille";
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.TextHAlignAsString = "Left";
            appearance18.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance20;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance21.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance21;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 356);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid_DoubleClickRow);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid_KeyDown);
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.ultraGrid_AfterCellActivate);
            // 
            // elemartinvzonevetBindingSource
            // 
            this.elemartinvzonevetBindingSource.DataMember = "elem_art_inv_zone_vet";
            this.elemartinvzonevetBindingSource.DataSource = this.dataSet_vetement;
            // 
            // dataSet_vetement
            // 
            this.dataSet_vetement.DataSetName = "DataSet_vetement";
            this.dataSet_vetement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGroupBox1
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance22.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance22;
            this.ultraGroupBox1.Controls.Add(this.rech_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 133);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 57);
            this.ultraGroupBox1.TabIndex = 2;
            // 
            // rech_ultraTextEditor1
            // 
            this.rech_ultraTextEditor1.Location = new System.Drawing.Point(137, 14);
            this.rech_ultraTextEditor1.MaxLength = 20;
            this.rech_ultraTextEditor1.Name = "rech_ultraTextEditor1";
            this.rech_ultraTextEditor1.Size = new System.Drawing.Size(232, 28);
            this.rech_ultraTextEditor1.TabIndex = 10;
            this.rech_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rech_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance23;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 18);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(130, 23);
            this.ultraLabel3.TabIndex = 52;
            this.ultraLabel3.Text = "Ajouter article  :";
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // elem_art_inv_zone_vetTableAdapter
            // 
            this.elem_art_inv_zone_vetTableAdapter.ClearBeforeFill = true;
            // 
            // Form_saisie_inventaire_zone
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(164, 203, 255);
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KeyPreview = true;
            this.Name = "Form_saisie_inventaire_zone";
            this.Text = "SAISIE INVENTAIRE PAR ZONE";
            this.Load += new System.EventHandler(this.Form_saisie_inventaire_zone_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_saisie_inventaire_zone_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.compteur_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zone_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elemartinvzonevetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }

    #endregion
}
