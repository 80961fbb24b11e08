/*
 * Edits one retouche record and its item lines, then saves, prints or exports it. A constructor
 * either resets the header fields for a new record or loads an existing one by id, filling the
 * header from the retouche, personne and utilisateur tables and the grid from the bound
 * elem_retouche table. Item lines are added by typing a reference: chercher_code_vet resolves it
 * against tables held by a reused search form, and Cherche_coul asks for a colour and size for
 * articles of type "V". Enregistrer writes the header and all lines in one transaction, allocating
 * a new id inside the agency's block when _ret_id is 0, and then disposes the form. Imprimer sends
 * the on-screen values to a serial or USB ticket printer or prints the grid, and Excel exports the
 * grid.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.vetement.retouche
{
    public partial class Form_fiche_retouche : Form
    {
        /// <summary>
        /// Search form created once with this form and reused for every reference lookup.
        /// chercher_code_vet reads its dataset tables prop_ref_vetement and recherche_vet_ref_model
        /// directly, and shows it as a dialog only when neither table gives exactly one match for
        /// the typed reference.
        /// </summary>
        Form_recherche_ref_modele_vetement rech_vet = new Form_recherche_ref_modele_vetement(false);
        /// <summary>
        /// _ret_id is 0 for a record not yet saved and is the key used by loading, saving and the
        /// printed title. _pers_id is the client key written to ret_personne; it stays 0 until a
        /// client is loaded or picked. _ag_id is set only when a record is loaded.
        /// </summary>
        private int _ret_id, _pers_id, _ag_id;
        /// <summary>
        /// Client search dialog, shown again by chercher_cli on each search; that method recreates
        /// it if the field has been cleared.
        /// </summary>
        Form_fiche_client_fidele fid = new Form_fiche_client_fidele(true,false,true);
        /// <summary>
        /// New record: _ret_id stays 0, so the first Enregistrer takes the insert path and
        /// allocates an id.
        /// </summary>
        public Form_fiche_retouche()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _ret_id = 0;
            // Sets the defaults of a new record: today as request date, the other three dates
            // empty, and the current login as agent.
            raz();
        }

        /// <summary>
        /// Existing record: the id must be stored before charger_retouche runs, because both its
        /// header query and its grid fill are built from _ret_id.
        /// </summary>
        public Form_fiche_retouche(int retouche_id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _ret_id = retouche_id;
            charger_retouche();
        }

        /// <summary>
        /// Resets only the fields that have defaults; client, price, comment, the closed box and
        /// the grid keep the state InitializeComponent gave them. The agent box shows the logged-in
        /// user, the same user whose id Enregistrer writes to ret_user.
        /// </summary>
        private void raz()
        {
            try
            {
                demande_ultraDateTimeEditor1.DateTime = DateTime.Today;
                // A null Value leaves the date editor blank; Enregistrer turns a blank date into
                // DBNull, and Imprimer leaves it off the ticket.
                retour_ultraDateTimeEditor2.Value = null;
                paiement_ultraDateTimeEditor4.Value = null;
                rendu_ultraDateTimeEditor3.Value = null;
                agent_ultraTextEditor1.Text = Class_user._login;
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + NFichiersPgrm.gestioncommerciale_Nversion);
            }
        }

        /// <summary>
        /// Opens the client search prefilled with the typed text. Only an OK result changes
        /// _pers_id and the displayed name, so cancelling keeps whichever client was chosen before.
        /// </summary>
        private void chercher_cli(String cli)
        {
            try
            {
                if (fid==null)
                {
                    fid = new Form_fiche_client_fidele(true, false, true);
                }

                // The search dialog reads this name as its starting filter.
                fid.nom_recherche = cli;

                if (fid.ShowDialog()==DialogResult.OK)
                {
                    _pers_id = fid.num_cli;
                    cli_ultraTextEditor2.Text = fid.nom_cli;
                    // Moves on to the comment field once a client has been chosen.
                    comm_ultraTextEditor1.Focus();
                }

            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + NFichiersPgrm.gestioncommerciale_Nversion);
            }
        }

        /// <summary>
        /// Fills the header from a single joined row and the grid from elem_retouche. The joins are
        /// inner joins, so a retouche whose personne or utilisateur row is absent returns no row
        /// and is reported as not found.
        /// </summary>
        private void charger_retouche()
        {
            try
            {
                id_ultraTextEditor3.Text = _ret_id.ToString();

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // _ret_id is an int, so the appended text is only digits: id 3000001 ends the
                // query with "where ret_id=3000001".
                bd.Cmd.CommandText = "select * from retouche join personne on pers_id=ret_personne" +
                                    " join utilisateur on util_id=ret_user" +
                                     " where ret_id=" + _ret_id.ToString() ;

                DataTable table = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table);

                // On an empty result only the message is shown; the id box is already filled, but
                // the other fields stay as InitializeComponent left them, since raz is not called
                // on this path.
                if (table.Rows.Count==0)
                {
                    MessageBox.Show("Retouche n°" + _ret_id.ToString() + " non trouvée !");
                    return;
                }
                else
                {
                    DataRow row = table.Rows[0];
                    
                    // The client id comes from the joined personne row and is written back as
                    // ret_personne on save.
                    _pers_id = Convert.ToInt32(row["pers_id"]);
                    cli_ultraTextEditor2.Text = row["pers_nom"].ToString() + " " + row["pers_prenom"].ToString();


                    agent_ultraTextEditor1.Text = row["util_login"].ToString();
                    _ag_id = Convert.ToInt32(row["ret_user"]);

                    demande_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(row["ret_date_demande"]);
                    // DBNull.ToString() returns an empty string, so a NULL date leaves the editor
                    // blank instead of reaching Convert.ToDateTime. The same test is repeated for
                    // the return and delivery dates.
                    if (row["ret_date_paiement"].ToString().Trim() != "")
                    {
                        paiement_ultraDateTimeEditor4.DateTime = Convert.ToDateTime(row["ret_date_paiement"]);
                    }
                    else
                    {
                        paiement_ultraDateTimeEditor4.Value = null;
                    }
                    if (row["ret_date_retour"].ToString().Trim()!="")
                    {
                        retour_ultraDateTimeEditor2.DateTime= Convert.ToDateTime(row["ret_date_retour"]);
                    }
                    else
                    {
                        retour_ultraDateTimeEditor2.Value = null;
                    }
                    if (row["ret_date_rendu"].ToString().Trim() != "")
                    {
                        rendu_ultraDateTimeEditor3.DateTime = Convert.ToDateTime(row["ret_date_rendu"]);
                    }
                    else
                    {
                        rendu_ultraDateTimeEditor3.Value = null;
                    }

                    // Convert.ToDecimal throws on DBNull, in which case the catch below reports
                    // the exception and the comment, closed flag and grid are not loaded.
                    prix_ultraMaskedEdit1.Value = Convert.ToDecimal(row["ret_prix_ttc"]);

                    comm_ultraTextEditor1.Text = row["ret_commentaire"].ToString().Trim();
                    // Only "O" in any case, after trimming, counts as closed; NULL or any other
                    // value clears the box. This mirrors Enregistrer, which writes "O" or NULL.
                    if (row["ret_clos"].ToString().Trim().ToUpper() == "O")
                    {
                        clos_ultraCheckEditor1.Checked = true;
                    }
                    else
                    {
                        clos_ultraCheckEditor1.Checked = false;
                    }

                    // Loads the item lines through the typed table adapter. ClearBeforeFill is set
                    // in the designer, so rows already in dataSet_vetement.elem_retouche are
                    // replaced.
                    elem_retoucheTableAdapter.FillBy_retouche(dataSet_vetement.elem_retouche, _ret_id);




                }


            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + NFichiersPgrm.gestioncommerciale_Nversion);
            }
        }

        private void Enregistrer()
        {

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            // Kept so that a failed save of a new record puts _ret_id back to 0, and the next
            // attempt takes the insert path again and allocates a fresh id.
            int ret_id_avant = _ret_id;

            try
            {
                if (prix_ultraMaskedEdit1.Value == null)
                {
                    MessageBox.Show("Vous devez enregistrer un prix !");
                    prix_ultraMaskedEdit1.Focus();
                    return;
                }
                // Pushes any cell still being edited into its bound row, so that the count and the
                // values read below include that edit.
                ultraGrid.UpdateData();

                if (ultraGrid.Rows.Count==0)
                {
                    MessageBox.Show("Il n'y a aucune ligne à enregistrer !");
                    return;
                }

                bd.Cmd.Connection.Open();

                // Everything from here to Commit runs in this transaction on bd.Cmd's connection.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();

                bd.Cmd.Transaction = bd.Trans;

                // Runs ClassBD.ChargerUtilCour with the current user id on the same connection and
                // transaction, before any write.
                ClassBD.ChargerUtilCour(bd, Class_user._id);

                // Parameters are added once to bd.Cmd and stay attached while CommandText changes,
                // so the insert or update and the line inserts below all read the same @ret_id and
                // header values.
                bd.AjouterParam("@ret_id", _ret_id);
                bd.AjouterParam("@ret_date_demande", demande_ultraDateTimeEditor1.DateTime.Date);
                bd.AjouterParam("@ret_personne", _pers_id);
                // The masked editor edits a double; it is converted to decimal for ret_prix_ttc.
                bd.AjouterParam("@ret_prix_ttc", Convert.ToDecimal(prix_ultraMaskedEdit1.Value));

                // .Date drops the time of day; an empty editor writes NULL. The payment and
                // delivery dates follow the same rule.
                if (retour_ultraDateTimeEditor2.Value != null)
                {
                    bd.AjouterParam("@ret_date_retour",retour_ultraDateTimeEditor2.DateTime.Date);
                }
                else
                {
                    bd.AjouterParam("@ret_date_retour", DBNull.Value);
                }
                if (paiement_ultraDateTimeEditor4.Value !=null )
                {
                    bd.AjouterParam("@ret_date_paiement", paiement_ultraDateTimeEditor4.DateTime.Date);
                }
                else
                {
                    bd.AjouterParam("@ret_date_paiement", DBNull.Value);
                }
                if (rendu_ultraDateTimeEditor3.Value != null)
                {
                    bd.AjouterParam("@ret_date_rendu", rendu_ultraDateTimeEditor3.DateTime.Date);
                }
                else
                {
                    bd.AjouterParam("@ret_date_rendu", DBNull.Value);
                }
                bd.AjouterParam("@ret_user", Class_user._id);
                bd.AjouterParam("@ret_commentaire", comm_ultraTextEditor1.Text.Trim());
                // Closed is stored as "O"; an unchecked box writes NULL, not another letter.
                if (clos_ultraCheckEditor1.Checked)
                {
                    bd.AjouterParam("@ret_clos", "O");
                }
                else
                {
                    bd.AjouterParam("@ret_clos", DBNull.Value);

                }


                // New record: the id is taken from this agency's block of one million. With ag_id
                // 3, @deb is 3000000 and @fin 4000000; an empty block yields 3000001, and a block
                // whose highest id is 3000041 yields 3000042.
                if (_ret_id == 0)
                {
                    bd.AjouterParam("@deb", (Class_agence.ag_id * 1000000));
                    bd.AjouterParam("@fin", ((Class_agence.ag_id+1) * 1000000));
                    // The case expression turns the NULL max of an empty block into 0, which the
                    // test below reads as no record in the block yet.
                    bd.Cmd.CommandText = "select case when max(ret_id) is null then 0 else max(ret_id) end  from retouche " +
                                        " where ret_id>=@deb and ret_id<@fin";
                    Int32 max = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                    if (max == 0)
                    {
                        _ret_id = (Class_agence.ag_id * 1000000) + 1;                        
                    }
                    else
                    {
                        _ret_id = max + 1;
                    }
                    // Shows the allocated id to the user before the insert runs.
                    MessageBox.Show(_ret_id.ToString());

                    // @ret_id was added with the old value 0; it is overwritten in place so the
                    // insert and the line inserts use the new id.
                    bd.Cmd.Parameters["@ret_id"].Value = _ret_id;


                    bd.Cmd.CommandText = " insert into retouche " +
                                         " (ret_id,ret_date_demande,ret_personne,ret_prix_ttc,ret_date_paiement, " +
                                         " ret_date_retour,ret_date_rendu,ret_user,ret_commentaire,ret_clos) " +
                                         " values " +
                                         " (@ret_id,@ret_date_demande,@ret_personne,@ret_prix_ttc,@ret_date_paiement, " +
                                         " @ret_date_retour,@ret_date_rendu,@ret_user,@ret_commentaire,@ret_clos)" ;
                    
                    bd.Cmd.ExecuteNonQuery();
                }

                else
                {
                    // Existing record: ret_user is left out of the set list, so the stored user
                    // does not change on update.
                    bd.Cmd.Parameters["@ret_id"].Value = _ret_id;
                    bd.Cmd.CommandText = "update retouche " +
                                         " set " +
                                         " ret_date_demande=@ret_date_demande," +
                                         " ret_personne=@ret_personne," +
                                         " ret_prix_ttc=@ret_prix_ttc," +
                                         " ret_date_paiement=@ret_date_paiement, " +
                                         " ret_date_retour=@ret_date_retour," +
                                         " ret_date_rendu=@ret_date_rendu," +
                                         " ret_commentaire=@ret_commentaire," +
                                         " ret_clos=@ret_clos" +
                                         " where ret_id=@ret_id";

                    bd.Cmd.ExecuteNonQuery();

                    // Existing lines are deleted and every grid row is inserted again below, so
                    // lines removed from the grid disappear and kept lines are not duplicated.
                    bd.Cmd.CommandText = "delete from elem_retouche where er_retouche=@ret_id";
                    bd.Cmd.ExecuteNonQuery();

                }

                // One command text for every line; each loop pass only changes the parameter
                // values and executes it again.
                bd.Cmd.CommandText = "insert into elem_retouche " +
                                     " (er_retouche,er_art,er_ref,er_commentaire,er_qte,er_rendu) " +
                                     " values (@ret_id,@er_art,@er_ref,@er_commentaire,@er_qte,@er_rendu)";


                // The five line parameters are created once with DBNull placeholders and
                // overwritten for each grid row.
                bd.AjouterParam("@er_art", DBNull.Value);
                bd.AjouterParam("@er_ref", DBNull.Value);
                bd.AjouterParam("@er_commentaire", DBNull.Value);
                bd.AjouterParam("@er_qte", DBNull.Value);
                bd.AjouterParam("@er_rendu", DBNull.Value);


                // The hidden columns er_art and er_ref supply the ids; display-only columns such
                // as art_libelle, taille_libelle and coul_libelle are not written.
                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {
                    bd.Cmd.Parameters["@er_art"].Value = ligne.Cells["er_art"].Value;
                    bd.Cmd.Parameters["@er_ref"].Value = ligne.Cells["er_ref"].Value;
                    bd.Cmd.Parameters["@er_commentaire"].Value = ligne.Cells["er_commentaire"].Value;
                    bd.Cmd.Parameters["@er_qte"].Value = ligne.Cells["er_qte"].Value;
                    bd.Cmd.Parameters["@er_rendu"].Value = ligne.Cells["er_rendu"].Value;

                    bd.Cmd.ExecuteNonQuery();
                }
                // Commit comes only after every line insert succeeded; a database error in any of
                // them reaches the DbException branch, which rolls back the header and lines
                // together.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement effectué avec succès !");
                // Closes the form after a successful save.
                this.Dispose();
 
            }
            catch (DbException exc)
            {
                // Database errors restore the previous id, roll back the open transaction when one
                // exists, close the connection and report the exception text with the company name
                // and program version.
                _ret_id = ret_id_avant;
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + NFichiersPgrm.gestioncommerciale_Nversion);
            }
            catch (Exception exc)
            {
                // Other errors also restore the previous id and are reported the same way.
                _ret_id = ret_id_avant;
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + NFichiersPgrm.gestioncommerciale_Nversion);
            }
            finally
            {
                // Runs on every path, including early returns and success.
                bd.Cmd.Connection.Close();
            }


        }

        /// <summary>
        /// Entry point from the article box; all the work is in chercher_code_vet.
        /// </summary>
        private void ajouter_art()
        {
            try
            {
                chercher_code_vet();
            }
            catch (Exception exc)
            {
                 ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + NFichiersPgrm.gestioncommerciale_Nversion);
            }
        }

        /// <summary>
        /// Resolves the typed reference in three steps: exactly one match in prop_ref_vetement adds
        /// a line directly, exactly one match in recherche_vet_ref_model goes through Cherche_coul,
        /// and anything else, none or several matches, opens the search form. The typed text stays
        /// in the box afterwards.
        /// </summary>
        private void chercher_code_vet()
        {
            try
            {
                // Called on the search form before each lookup, ahead of reading its tables.
                rech_vet.raz();
                String ref_vet = art_ultraTextEditor1.Text.Trim();
                // Doubles single quotes for DataTable.Select filter syntax: a reference AB'1
                // becomes the filter ra_ref='AB''1'.
                String filtre_ref = ref_vet.Replace("'", "''");

                // Exactly one match is required; two rows with the same ra_ref fall through to the
                // next test.
                if (rech_vet.dataSet_vetement.prop_ref_vetement.Select("ra_ref='" + filtre_ref + "'").Length == 1)
                {
               
                    DataRow row = rech_vet.dataSet_vetement.prop_ref_vetement.Select("ra_ref='" + filtre_ref + "'")[0];
                    int art_id = Convert.ToInt32(row["ra_art"]);
                    ClassArticle art = new ClassArticle(art_id);
                    String art_libelle = art.art_libelle;
                    // Only type "V" articles carry a colour and size: other types get er_ref 0 and
                    // no size or colour, while type "V" gets the matched row's ra_id as er_ref
                    // along with its size and colour labels.
                    if (art.art_type != "V")
                    {
                        String art_lib = art_libelle;
                        // AddNew appends a row to band 0, which is bound to
                        // dataSet_vetement.elem_retouche, so Enregistrer later finds it in
                        // ultraGrid.Rows.
                        UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ligne.Cells["er_art"].Value = art_id;
                        ligne.Cells["art_libelle"].Value = art_lib;
                        ligne.Cells["er_ref"].Value = 0;
                        // Quantity starts at 1 and can be edited in the grid.
                        ligne.Cells["er_qte"].Value = 1;
                    }
                    else
                    {
                        String coul_lib = row["coul_libelle"].ToString();
                        String taille_lib = row["taille_libelle"].ToString();
                        String art_lib = art_libelle;
                        UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ligne.Cells["er_art"].Value = art_id;
                        ligne.Cells["art_libelle"].Value = art_lib;
                        ligne.Cells["er_ref"].Value = row["ra_id"];
                        ligne.Cells["er_qte"].Value = 1;
                        ligne.Cells["taille_libelle"].Value = taille_lib;
                        ligne.Cells["coul_libelle"].Value = coul_lib;
                  }

                }
                else if (rech_vet.dataSet_vetement.recherche_vet_ref_model.Select("rv_ref='" + filtre_ref + "'").Length == 1)
                {
                    // This table gives only the article id, so colour and size still have to be
                    // chosen in Cherche_coul.
                    int art_id = Convert.ToInt32(rech_vet.dataSet_vetement.recherche_vet_ref_model.Select("rv_ref='" + filtre_ref + "'")[0]["art_id"]);
                    Cherche_coul(art_id);
                }
                else
                {
                    // Prefills the search form with the typed text; on OK its _art_id is passed
                    // on, and on cancel no line is added.
                    rech_vet.rech_ultraTextEditor.Text = ref_vet;
                    if (rech_vet.ShowDialog() == DialogResult.OK)
                    {
                        int art_id = rech_vet._art_id;
                        Cherche_coul(art_id);
                    }
                }

            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + NFichiersPgrm.gestioncommerciale_Nversion);
            }
        }


        /// <summary>
        /// Adds one grid line for an article id. Articles not of type "V" are added at once with
        /// er_ref 0; type "V" articles need a choice in Form_choix_couleur, whose _ra_id becomes
        /// er_ref, and cancelling that dialog adds no line.
        /// </summary>
        private void Cherche_coul(int art_id)
        {
            try
            {
                ClassArticle art = new ClassArticle(art_id);
                String art_lib = art.art_libelle;
                if (art.art_type != "V")
                {
                    String art_libelle = art_lib;
                    UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ligne.Cells["er_art"].Value = art_id;
                    ligne.Cells["art_libelle"].Value = art_libelle;
                    ligne.Cells["er_ref"].Value = 0;
                    ligne.Cells["er_qte"].Value = 1;
                }
                else
                {
                    // The using block disposes the colour dialog once its choice has been read.
                    using (Form_choix_couleur fcc = new Form_choix_couleur(art_id, art_lib, true))
                    {
                        if (fcc.ShowDialog() == DialogResult.OK)
                        {
                            String coulbleu = fcc._coul_libelle;
                            string tail_lib = fcc._taille_libelle;

                            String art_libelle = art_lib;

                            UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            ligne.Cells["er_art"].Value = art_id;
                            ligne.Cells["art_Libelle"].Value = art_libelle;
                            ligne.Cells["er_ref"].Value = fcc._ra_id;
                            ligne.Cells["er_qte"].Value = 1;
                            ligne.Cells["taille_libelle"].Value = tail_lib;
                            ligne.Cells["coul_libelle"].Value = coulbleu;
                     
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + NFichiersPgrm.gestioncommerciale_Nversion);
            }
        }


        /// <summary>
        /// Picks one output route: the serial ticket port if port_tik is set, else a USB ticket
        /// printer if _usb_tik is not blank, else a grid printout when the grid has rows. With none
        /// of these nothing happens. Every route prints the values shown on screen, not a reload
        /// from the database.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (Class_params.port_tik!=null || Class_params._usb_tik.Trim()!="")
                {
                    if (Class_params.port_tik != null)
                    {
                        // The shared port is opened if needed and left open afterwards.
                        if (!Class_params.port_tik.IsOpen)
                        {
                            Class_params.port_tik.Open();
                        }
                        // The whole ticket is assembled in memory and sent with a single port
                        // write at the end, so an exception while building it sends nothing.
                        MemoryStream memStream = new MemoryStream();
                        BinaryWriter sw = new BinaryWriter(memStream, Encoding.GetEncoding("iso-8859-1"));
                        char[] newline = { '\r', '\n' };
                        // These arrays are printer control sequences. They are written as raw
                        // chars through the Latin-1 writer, so each value must stay within one byte.
                        char[] autopap = { (char)27, 'J', (char)250 };
                        char[] charset = { (char)27, 'r', (char)0 };
                        // The charset sequence is written first, before any text.
                        sw.Write(charset, 0, 3);
                        char[] def = { (char)27, '!', '1' };
                        char[] faiblelarg = { (char)27, '!', (char)16 };
                        int indent = 0;
                        string space = "";
                        String chaine = Class_societe._nom_courant; ;
                        // Company name centring: names of up to 20 characters use the def style on
                        // a 20-column width, longer ones use faiblelarg on 30 columns. A
                        // 12-character name gets floor((20-12)/2)=4 spaces, a 25-character one
                        // floor((30-25)/2)=2; past 30 the indent is negative and no padding is
                        // added.
                        if (chaine.Length <= 20)
                        {
                            sw.Write(def, 0, 3);
                            indent = (int)Math.Floor((20 - (Decimal)chaine.Length) / 2);
                        }
                        else
                        {
                            sw.Write(faiblelarg, 0, 3);
                            indent = (int)Math.Floor((30 - (Decimal)chaine.Length) / 2);
                        }
                        space = "";
                        // Builds the padding one space at a time up to indent; every centred line
                        // below uses the same loop.
                        while (space.Length < indent)
                        {
                            space = space + " ";
                        }
                        chaine = space + chaine;
                        // Centring width for the smaller text lines that follow, for example a
                        // 30-character address gets floor((40-30)/2)=5 spaces.
                        decimal sizeenche = 40;
                        sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);

                        char[] small = new char[] { '\x1b', '!', '\x01' };
                        sw.Write(small, 0, 3);
                        sw.Write(newline, 0, 2);
                        // The legal name and Siret lines are printed only when _raison_siret is
                        // set; the Siret line also needs a non-blank value.
                        if (Class_params._raison_siret)
                        {
                            chaine = Class_societe._raison_sociale + " " + Class_societe._forme_juridique;
                            indent = (int)Math.Floor((sizeenche - (Decimal)chaine.Length) / 2);
                            space = "";
                            while (space.Length < indent)
                            {
                                space = space + " ";
                            }
                            chaine = space + chaine;
                            sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                            sw.Write(newline, 0, 2);
                            if (Class_societe._siret.Trim() != "")
                            {
                                chaine = "Siret : " + Class_societe._siret;
                                indent = (int)Math.Floor((sizeenche - (Decimal)chaine.Length) / 2);
                                space = "";
                                while (space.Length < indent)
                                {
                                    space = space + " ";
                                }
                                chaine = space + chaine;
                                sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                                sw.Write(newline, 0, 2);
                            }
                        }
                        
                        chaine = Class_societe._adresse1;
                        indent = (int)Math.Floor((sizeenche - (Decimal)chaine.Length) / 2);
                        space = "";
                        while (space.Length < indent)
                        {
                            space = space + " ";
                        }
                        chaine = space + chaine;
                        sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                        sw.Write(newline, 0, 2);
                        if (Class_societe._adresse2.Trim() != "")
                        {
                            chaine = Class_societe._adresse2;
                            indent = (int)Math.Floor((sizeenche - (Decimal)chaine.Length) / 2);
                            space = "";
                            while (space.Length < indent)
                            {
                                space = space + " ";
                            }
                            chaine = space + chaine;
                            sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                            sw.Write(newline, 0, 2);
                        }
                        
                        chaine = Class_societe._cpost + " " + Class_societe._bdis;
                        indent = (int)Math.Floor((sizeenche - (Decimal)chaine.Length) / 2);
                        space = "";
                        while (space.Length < indent)
                        {
                            space = space + " ";
                        }
                        chaine = space + chaine;
                        sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                        sw.Write(newline, 0, 2);

                        
                        chaine = "";
                        // Tel and Fax share one line: with both it reads "Tel: x Fax: y", with one
                        // only that part. With neither, chaine stays empty and the line is
                        // floor(40/2)=20 spaces.
                        if (Class_societe._tel.Trim() != "")
                        {
                            chaine = "Tel: " + Class_societe._tel.Trim();
                        }
                        if (Class_societe._fax.Trim() != "")
                        {
                            if (chaine != "")
                            {
                                chaine = chaine + " ";
                            }
                            chaine = chaine + "Fax: " + Class_societe._fax.Trim();
                        }
                        indent = (int)Math.Floor((sizeenche - (Decimal)chaine.Length) / 2);
                        space = "";
                        while (space.Length < indent)
                        {
                            space = space + " ";
                        }
                        chaine = space + chaine;
                        sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                        sw.Write(newline, 0, 2);

                        if (Class_societe._gsm.Trim() != "")
                        {
                            chaine = "GSM : " + Class_societe._gsm;
                            indent = (int)Math.Floor((sizeenche - (Decimal)chaine.Length) / 2);
                            space = "";
                            while (space.Length < indent)
                            {
                                space = space + " ";
                            }
                            chaine = space + chaine;
                            sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                            sw.Write(newline, 0, 2);
                        }
                        sw.Write(newline, 0, newline.Length);

                        sw.Write(faiblelarg, 0, 3);
                        // The title uses the 30-column width; before the first save _ret_id is
                        // still 0, so it reads RETOUCHE 0.
                        chaine = "RETOUCHE " + _ret_id.ToString();
                        indent = (int)Math.Floor((30 - (Decimal)chaine.Length) / 2);
                        space = "";
                        while (space.Length < indent)
                        {
                            space = space + " ";
                        }
                        chaine = space + chaine;
                        sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                        sw.Write(newline, 0, 2);



                        char[] doubleSize = new char[] { '\x1b', '!', '\x21' };
                        sw.Write(doubleSize, 0, 3);
                        // From here the lines end with "\n" alone, while the header lines above
                        // end with the \r\n pair.
                        chaine = ("CLIENT : " + cli_ultraTextEditor2.Text + "\n");
                        sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);

                        chaine = ("COMMENTAIRES : " + comm_ultraTextEditor1.Text + "\n");
                        sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);

                        chaine = ("DEMANDE LE : " + demande_ultraDateTimeEditor1.DateTime.ToShortDateString() + "\n");
                        sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);

                        chaine = ("Prix : " + prix_ultraMaskedEdit1.Text + "\n");
                        sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);

                        // Date editors left empty are skipped; both null and DBNull are tested,
                        // for each of the three optional dates.
                        if (paiement_ultraDateTimeEditor4.Value !=null && paiement_ultraDateTimeEditor4.Value !=DBNull.Value)
                        {
                            chaine = ("Date reglement :" + paiement_ultraDateTimeEditor4.DateTime.ToShortDateString() + "\n");
                            sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                        }
                        if (retour_ultraDateTimeEditor2.Value != null && retour_ultraDateTimeEditor2.Value != DBNull.Value)
                        {
                            chaine = ("Date retour :" + retour_ultraDateTimeEditor2.DateTime.ToShortDateString() + "\n");
                            sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                        }
                        if (rendu_ultraDateTimeEditor3.Value != null && rendu_ultraDateTimeEditor3.Value != DBNull.Value)
                        {
                            chaine = ("Date rendu :" + rendu_ultraDateTimeEditor3.DateTime.ToShortDateString() + "\n");
                            sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                        }
                        

                        // Back to the small style, with two line breaks before the item lines.
                        sw.Write(small, 0, 3);
                        sw.Write(newline, 0, 2);
                        sw.Write(newline, 0, 2);


                        // Each grid row gives two or three lines: article id and label, then
                        // colour, size and quantity, then the line comment when it is not blank.
                        foreach (UltraGridRow ligne in ultraGrid.Rows)
                        {
                            chaine = "- " + ligne.Cells["er_art"].Text + "  " + ligne.Cells["art_libelle"].Text + "\n";
                            sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                            chaine=   ligne.Cells["coul_libelle"].Text + "  " +  ligne.Cells["taille_libelle"].Text + "Qte : " + ligne.Cells["er_qte"].Text + "\n" ;
                            sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                            if (ligne.Cells["er_commentaire"].Text.Trim()!="")
                            {
                                chaine = ligne.Cells["er_commentaire"].Text + "\n";
                                sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                            }
                        }




                        sw.Write(newline, 0, 2);
                        // BinaryWriter.Write(char[]) encodes every char through the Latin-1 writer
                        // without a length prefix.
                        sw.Write(("Vous avez ete servi par : " + Class_user._login).ToCharArray());
                        sw.Write(autopap, 0, 3);
                        sw.Write(faiblelarg, 0, 3);
                        // The opening message, when set, prints on its own line followed by an
                        // autopap sequence.
                        if (Class_params._mess_ouverture.Trim() != "")
                        {
                            chaine = Class_params._mess_ouverture;
                            sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                            sw.Write(newline, 0, 2);
                            sw.Write(autopap, 0, 3);
                        }
                        if (Class_params._mess_tiket.Trim() != "")
                        {
                            chaine = Class_params._mess_tiket;
                            // Only one split is made: a 45-character message prints its first 30
                            // characters, then the other 15 centred with floor((30-15)/2)=7
                            // spaces. A remainder longer than 30 gets no padding and is not split
                            // again.
                            if (chaine.Length > 30)
                            {
                                String chaine2 = chaine.Substring(30, chaine.Length - 30);
                                chaine = chaine.Substring(0, 30);
                                sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                                sw.Write(newline, 0, 2);
                                indent = (int)Math.Floor((30 - (Decimal)chaine2.Length) / 2);
                                space = "";
                                while (space.Length < indent)
                                {
                                    space = space + " ";
                                }
                                chaine2 = space + chaine2;
                                sw.Write(chaine2.ToCharArray(), 0, chaine2.ToCharArray().Length);
                                sw.Write(newline, 0, 2);
                            }
                            else
                            {
                                sw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                                sw.Write(newline, 0, 2);
                            }
                        }
                        // Four autopap sequences are written before cutPaper, and then the buffer
                        // is sent.
                        sw.Write(autopap, 0, 3);
                        sw.Write(autopap, 0, 3);
                        sw.Write(autopap, 0, 3);
                        sw.Write(autopap, 0, 3);
                        char[] cutPaper = new char[] { '\x1b', 'i' };
                        sw.Write(cutPaper, 0, 2);
                        // Sends the buffered bytes to the port in one call.
                        Class_params.port_tik.Write(memStream.ToArray(), 0, (int)memStream.Length);
                    }
                    else  // cas usb
                    {
                        // USB route: builds one string with the same fields and order as the
                        // serial route, framed by Class_params.Entete_soc_usb and the markers
                        // Class_ticket.dbh, mode_simple and cut, then hands it to
                        // SendStringToPrinter with the printer name _usb_tik.
                        String chaine = "";
                        String chaine2 = "";


                        String ticket = Class_params.Entete_soc_usb();
                        ticket = ticket + Class_ticket.dbh + "\n";
                        ticket = ticket + "RETOUCHE " + _ret_id.ToString() + "\n";
                        ticket = ticket + "CLIENT : " + cli_ultraTextEditor2.Text + "\n";
                        ticket = ticket + "COMMENTAIRES : " + comm_ultraTextEditor1.Text + "\n";
                        ticket = ticket + "DEMANDE LE : " + demande_ultraDateTimeEditor1.DateTime.ToShortDateString() + "\n";
                        ticket = ticket + "Prix : " + prix_ultraMaskedEdit1.Text + "\n";
                        if (paiement_ultraDateTimeEditor4.Value != null && paiement_ultraDateTimeEditor4.Value != DBNull.Value)
                        {
                            ticket = ticket + "Date reglement :" + paiement_ultraDateTimeEditor4.DateTime.ToShortDateString() + "\n";
                        }
                        if (retour_ultraDateTimeEditor2.Value != null && retour_ultraDateTimeEditor2.Value != DBNull.Value)
                        {
                            ticket = ticket  + "Date retour :" + retour_ultraDateTimeEditor2.DateTime.ToShortDateString() + "\n";
                        }
                        if (rendu_ultraDateTimeEditor3.Value != null && rendu_ultraDateTimeEditor3.Value != DBNull.Value)
                        {
                            ticket = ticket  + "Date rendu :" + rendu_ultraDateTimeEditor3.DateTime.ToShortDateString() + "\n";
                        }
                        ticket = ticket + Class_ticket.mode_simple + "\n" + "\n" + "\n";
  
                        foreach (UltraGridRow ligne in ultraGrid.Rows)
                        {
                            ticket = ticket + "- " + ligne.Cells["er_art"].Text + "  " + ligne.Cells["art_libelle"].Text + "\n";
                            ticket = ticket   + ligne.Cells["coul_libelle"].Text + "  " + ligne.Cells["taille_libelle"].Text + "Qte : " + ligne.Cells["er_qte"].Text + "\n" ;
                            if (ligne.Cells["er_commentaire"].Text.Trim() != "")
                            {
                                ticket = ticket + ligne.Cells["er_commentaire"].Text + "\n";                            
                            }
                        }

                        ticket = ticket + "\nVous avez ete servi par : " + Class_user._login;
                        
                        if (Class_params._mess_ouverture.Trim() != "")
                        {
                            ticket = ticket + "\n" + Class_params._mess_ouverture;
 
                        }
                        if (Class_params._mess_tiket.Trim() != "")
                        {
                            chaine = Class_params._mess_tiket;
                            // Same single split as the serial route: the first 30 characters, then
                            // the rest centred on 30 columns.
                            if (chaine.Length > 30)
                            {
                                chaine2 = chaine.Substring(30, chaine.Length - 30);
                                ticket = ticket + "\n" + chaine.Substring(0, 30);
                                int indent = (int)Math.Floor((30 - (Decimal)chaine2.Length) / 2);
                                chaine = "";
                                while (chaine.Length < indent)
                                {
                                    chaine = chaine + " ";
                                }
                                ticket = ticket + "\n" + chaine + chaine2;

                            }
                            else
                            {
                                ticket = ticket + "\n" + chaine;
                            }
                        }

                        // The cut marker ends the ticket before it is sent.
                        ticket = ticket + Class_ticket.cut + "\n";                       
                        ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik, ticket);
 
                    }
                }
                else if (ultraGrid.Rows.Count!=0)
                {

                    // Grid route, used only with no ticket printer configured and at least one
                    // line. 40 is applied to all four margins, which System.Drawing.Printing
                    // measures in hundredths of an inch.
                    int dec_marge =40 ;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = dec_marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = dec_marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = dec_marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = dec_marge;

                    // Centre header: RETOUCHE plus the client name, with the comment in
                    // parentheses on a second line when present; the same text names the print
                    // job.
                    String ti = "RETOUCHE " + cli_ultraTextEditor2.Text;

                    if (comm_ultraTextEditor1.Text.Trim() != "")
                    {
                        ti = ti + "\n(" + comm_ultraTextEditor1.Text + ")";
                    }

                    ultraGridPrintDocument1.DocumentName =ti;

                    ultraGridPrintDocument1.Header.TextCenter = ti;

                    // Right header: request date and price, then each optional date that is set;
                    // the two leading line breaks push it below the top line.
                    String an = "\n\ndemandé le " + demande_ultraDateTimeEditor1.DateTime.Date.ToShortDateString() + "\nPrix : " + prix_ultraMaskedEdit1.Text;

                    if (paiement_ultraDateTimeEditor4.Value != null && paiement_ultraDateTimeEditor4.Value != DBNull.Value)
                    {
                        an = an + "\nDate reglement :" + paiement_ultraDateTimeEditor4.DateTime.ToShortDateString();
                    }
                    if (retour_ultraDateTimeEditor2.Value != null && retour_ultraDateTimeEditor2.Value != DBNull.Value)
                    {
                        an = an + "\nDate retour :" + retour_ultraDateTimeEditor2.DateTime.ToShortDateString();
                    }
                    if (rendu_ultraDateTimeEditor3.Value != null && rendu_ultraDateTimeEditor3.Value != DBNull.Value)
                    {
                        an = an + "\nDate rendu :" + rendu_ultraDateTimeEditor3.DateTime.ToShortDateString();
                    }
  
                    ultraGridPrintDocument1.Header.TextRight = an;


                    // Left header: trading name with the legal name in parentheses, also pushed
                    // down by two line breaks.
                    string ent = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";


                    ultraGridPrintDocument1.Header.TextLeft = ent;

                


                    printDialog1.Document = ultraGridPrintDocument1;

                    // Printing runs only if the dialog returns OK; FitWidthToPages is 1 in the
                    // designer, so the grid columns are fitted to one page width.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }

                }




            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " v." + NFichiersPgrm.gestioncommerciale_Nversion);
            }
        }


        /// <summary>
        /// Suggests the form title as file name, with '/' replaced since it cannot appear in a file
        /// name: "FICHE RETOUCHE" becomes "FICHE RETOUCHE.xlsx". The grid is exported only after
        /// OK, with ExportFormulas turned off.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " v." + NFichiersPgrm.gestioncommerciale_Nversion);
            }
        }
        private void ultraGroupBox4_Click(object sender, EventArgs e)
        {

        }

        private void Form_fiche_retouche_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter with non-blank text starts the client search, passing the trimmed text as the
        /// search name.
        /// </summary>
        private void cli_ultraTextEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && cli_ultraTextEditor2.Text.Trim()!="")
                {
                    chercher_cli(cli_ultraTextEditor2.Text.Trim());
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + NFichiersPgrm.gestioncommerciale_Nversion);
            }
        }

        /// <summary>
        /// Toolbar save; same path as Ctrl+S.
        /// </summary>
        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Enter with non-blank text adds an article line; errors are caught inside ajouter_art.
        /// </summary>
        private void art_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && art_ultraTextEditor1.Text.Trim() != "")
            {
                ajouter_art();
            }
        }

        private void prix_ultraMaskedEdit1_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

        /// <summary>
        /// Shared KeyDown handler for the comment, price, dates and closed box: Enter is turned
        /// into Tab so focus moves to the next control in TabIndex order.
        /// </summary>
        private void comm_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + NFichiersPgrm.gestioncommerciale_Nversion);

            }
        }

        /// <summary>
        /// KeyPreview is true in the designer, so these shortcuts reach the form before the focused
        /// control: Ctrl+S saves, Ctrl+P prints and Ctrl+X exports; other keys pass through
        /// unchanged.
        /// </summary>
        private void Form_fiche_retouche_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                    else if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }

                }

            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + NFichiersPgrm.gestioncommerciale_Nversion);
            }
        }

        /// <summary>
        /// Toolbar print; same path as Ctrl+P.
        /// </summary>
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// Toolbar export; same path as Ctrl+X.
        /// </summary>
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

    }
}
