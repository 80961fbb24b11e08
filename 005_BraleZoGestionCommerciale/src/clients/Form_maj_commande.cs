/*
 * Creates a new customer order or edits an existing one, together with the person it belongs to.
 * The parameterless constructor starts an empty order with _commande_id at 0, and the int
 * constructor loads an existing order through Charger_commande. Ctrl+S, the toolbar button and the
 * Valider button all lead to valiider, which runs Enregistrer. Enregistrer calls verifier and
 * then, inside one transaction, writes the personne row and the commande_client row. The fields
 * _pers_id and _art_id use 0 to mean "nothing chosen yet"; loading, the Enter-key search dialogs
 * and saving all read or set them.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;

namespace BraleZo.GestionCommerciale.clients
{
    public partial class Form_maj_commande : Form
    {


        /// <summary>
        /// 0 means the order is not saved yet. Enregistrer gives it max(comcli_id) + 1 when it
        /// inserts, and puts the old value back if a database error occurs.
        /// </summary>
        int _commande_id;
        /// <summary>
        /// 0 means no existing person is linked. It is set by Charger_commande, by
        /// Chercher_personne, or by Enregistrer when it inserts a new person.
        /// </summary>
        int _pers_id;
        /// <summary>
        /// 0 means no article is chosen, and Enregistrer then stores comcli_art as DBNull.
        /// </summary>
        int _art_id;
        /// <summary>
        /// Becomes true once the person search dialog is closed without OK. After that, Enter in
        /// the name field moves focus instead of opening the search again.
        /// </summary>
        Boolean _nvo_pers;

        /// <summary>
        /// One search dialog is created with the form and reused for every article search.
        /// Chercher_article reloads its list before each use.
        /// </summary>
        Form_rech_art_vente rech = new Form_rech_art_vente(false);

        /// <summary>
        /// One directory dialog is created with the form and reused for every person search.
        /// </summary>
        Form_repertoire repertoire = new Form_repertoire(true);

        public Form_maj_commande()
        {
            InitializeComponent();

            Class_var.Appliquer_couleur(this);

            // A new order starts with no order date and no expected reception date, so Enregistrer
            // writes DBNull for both unless the user fills them in.
            date_commande_ultraDateTimeEditor1.Value = null;
            date_reception_ultraDateTimeEditor1.Value = null;
        }

        public Form_maj_commande( int commande_id)
        {
            InitializeComponent();

            Class_var.Appliquer_couleur(this);

            // Must be set before Charger_commande runs, because the query filters on it.
            this._commande_id = commande_id;

            Charger_commande();
        }

        void Charger_commande()
        {


            try
            {


                ClassBD bd = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                // The inner join on personne means an order with no matching person returns no
                // row. The left join on article lets an order without an article load, with null
                // article columns.
                bd.Cmd.CommandText = "select * from commande_client join personne on comcli_pers=pers_id left " +
                    " join article on art_id=comcli_art where comcli_id=@id";
                bd.AjouterParam("@id",_commande_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable data = new DataTable();
                bd.DataAdapter.Fill(data);

                // If no row comes back, this throws. The catch below reports the error and the
                // form stays empty.
                DataRow row = data.Rows[0];

                _pers_id = Convert.ToInt32(row["pers_id"]);
                nom_ultraTextEditor.Text = row["pers_nom"].ToString();
                prenom_ultraTextEditor.Text = row["pers_prenom"].ToString();
                adr1_ultraTextEditor3.Text = row["pers_adr1"].ToString();
                adr2_ultraTextEditor2.Text = row["pers_adr2"].ToString();
                cpost_ultraMaskedEdit3.Text = row["pers_cpost"].ToString();
                ville_ultraTextEditor7.Text = row["pers_bdis"].ToString();
                tel_ultraMaskedEdit1.Text = row["pers_tel"].ToString();
                // pers_civ is stored 1-based in the order of the combo items. For example, a
                // stored 2 gives index 1, "Madame". Enregistrer writes SelectedIndex + 1, which
                // reverses this.
                civ_comboBox1.SelectedIndex = Convert.ToInt16(row["pers_civ"]) - 1;



                // A null art_id gives an empty string through ToString, so an empty value here
                // means the order has no article.
                if (row["art_id"].ToString().Trim() != "")
                {
                    _art_id = Convert.ToInt32(row["art_id"]);
                    art_ultraTextEditor1.Text = row["art_libelle"].ToString();
                    // Capacity and unit are added to the label only when the capacity is present
                    // and not zero. The label then reads libelle, capacity and unit, separated by
                    // spaces.
                    if (row["art_capacite"].ToString().Trim() != "" && Convert.ToDecimal(row["art_capacite"]) != 0)
                    {
                        art_ultraTextEditor1.Text += " " + row["art_capacite"].ToString() + " " + row["art_unite"].ToString();
                    }
                }
                else
                {
                    _art_id = 0;
                    art_ultraTextEditor1.Text = "";
                }

             
                // No null check here. A null request date makes the conversion throw, and the load
                // ends in the catch.
                date_demande_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(row["comcli_date_demande"]);
                comm_ultraTextEditor1.Text = row["comcli_commentaire"].ToString();
                if (row["comcli_date_commande"].ToString().Trim() != "")
                    date_commande_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(row["comcli_date_commande"]);
                else
                    date_commande_ultraDateTimeEditor1.Value = null; 
                if (row["comcli_date_reception_prevue"].ToString().Trim() != "")
                    date_reception_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(row["comcli_date_reception_prevue"]);
                else
                    date_reception_ultraDateTimeEditor1.Value = null;
                // Only the exact value "O" checks the box. Null, empty or any other value leaves
                // it unchecked, which matches what Enregistrer writes.
                if (row["comcli_livre"].ToString().Trim() == "" || row["comcli_livre"].ToString().Trim() != "O")
                {
                    livre_ultraCheckEditor1.Checked = false;
                }
                else
                {
                    livre_ultraCheckEditor1.Checked = true;
                }
                if (row["comcli_recu"].ToString().Trim() == "" || row["comcli_recu"].ToString().Trim() != "O")
                {
                    recu_ultraCheckEditor1.Checked = false;
                }
                else
                {
                    recu_ultraCheckEditor1.Checked = true;
                }



            }
            catch (Exception ex)
            {
                // Every failure during loading is reported with the current company name and
                // Program.maj. It is not rethrown.
                ClassErreur.Erreur(ex.ToString(),ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
        void Annuler()
        {
            try
            {
                // Setting DialogResult on a form shown modally closes it, and the caller receives
                // Cancel.
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// OK is set only when Enregistrer returns true. If validation or saving fails, the form
        /// stays open with the user's input intact.
        /// </summary>
        void valiider()
        {
            try
            {
                if (Enregistrer())
                {
                    DialogResult = DialogResult.OK;

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Returns true only after a commit. Returns false when validation fails or any exception
        /// is caught.
        /// </summary>
        bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // The IDs are saved first because the new-order branch gives _commande_id and _pers_id
            // new values inside the transaction. Without the restore in the DbException handler,
            // they would point at rows that were rolled back.
            int commande_id_init = _commande_id;
            int pers_id_init = _pers_id;

            try
            {
                // Validation runs before the connection opens. When it returns false, no statement
                // runs, and the finally block still closes the connection.
                if (verifier())
                {
                    bd.Cmd.Connection.Open();
                    // One transaction covers the person write and the order write, so they are
                    // committed together or not at all.
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    // Called with the open connection and transaction already set on bd.Cmd,
                    // before any statement runs.
                    ClassBD.ChargerUtilCour(bd, Class_user._id);

                    // New order: the person is inserted or updated first, then the order row is
                    // inserted.
                    if (_commande_id == 0)
                    {


                        if (_pers_id == 0)
                        {
                            
                            // la personne n'existe pas, donc on la crée
                            bd.Cmd.CommandText = "select max(pers_id) from personne ";
                            // The new person ID is the current maximum plus one. For example, a
                            // maximum of 41 gives 42.
                            _pers_id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                            bd.Cmd.CommandText = "insert into personne (pers_id,pers_nom, pers_prenom,pers_tel,pers_adr1,pers_adr2," +
                                "pers_cpost,pers_BDIS,pers_civ ) " +
                            " values(@pers_id,@pers_nom, @pers_prenom,@pers_tel,@pers_adr1,@pers_adr2,@pers_cpost,@pers_BDIS,@pers_civ ) ";

                        }
                        else
                        {
                            bd.Cmd.CommandText = "update personne set  pers_nom=@pers_nom,pers_prenom=@pers_prenom,pers_tel=@pers_tel, " +
                                 " pers_adr1=@pers_adr1,pers_adr2=@pers_adr2,pers_cpost=@pers_cpost,pers_BDIS=@pers_bdis,pers_civ=@pers_civ " +
                                 " where pers_id=@pers_id ";

                        }

                        // Parameters are added after the command text is chosen, so the same set
                        // serves both the insert and the update.
                        bd.AjouterParam("@pers_id",_pers_id);
                      
                        bd.AjouterParam("@pers_nom",nom_ultraTextEditor.Text.Trim() );
                        bd.AjouterParam("@pers_prenom",prenom_ultraTextEditor.Text.Trim() );
                        // Spaces from the input mask are removed, so the phone number is stored as
                        // digits only.
                        bd.AjouterParam("@pers_tel",tel_ultraMaskedEdit1.Text.Replace(" ","").Trim() );
                        bd.AjouterParam("@pers_adr1",adr1_ultraTextEditor3.Text.Trim() );
                        bd.AjouterParam("@pers_adr2", adr2_ultraTextEditor2.Text.Trim());
                        bd.AjouterParam("@pers_civ",civ_comboBox1.SelectedIndex + 1);

                        // The postal code is stored only when the masked value converts to a
                        // positive integer. Empty or 0 becomes NULL.
                        if (cpost_ultraMaskedEdit3.Value != null && cpost_ultraMaskedEdit3.Value != DBNull.Value && Convert.ToInt32(cpost_ultraMaskedEdit3.Value) > 0)
                            bd.AjouterParam("@pers_cpost",Convert.ToInt32(cpost_ultraMaskedEdit3.Value));
                        else
                            bd.AjouterParam("@pers_cpost",DBNull.Value);
            
                        bd.AjouterParam("@pers_BDIS",ville_ultraTextEditor7.Text.Trim() );

                        // Runs the person statement. The same command is then reused for the order
                        // statement, which refers to @pers_id without adding it again.
                        bd.Cmd.ExecuteNonQuery();


                        // The CASE turns an empty table's null maximum into 0, so the first order
                        // gets ID 1.
                        bd.Cmd.CommandText = " select case when max(comcli_id) is null then 0 else max(comcli_id) end from commande_client ";
                        _commande_id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;



                        bd.Cmd.CommandText = "insert into commande_client  (comcli_id,comcli_pers,comcli_art,comcli_date_demande,comcli_commentaire, " +
                            "comcli_date_commande,comcli_date_reception_prevue,comcli_recu,comcli_livre, " +
                            " comcli_util_demande) " +
                        " values (@comcli_id,@pers_id,@comcli_art,@comcli_date_demande,@comcli_commentaire, " +
                            " @comcli_date_commande,@comcli_date_reception_prevue,@comcli_recu,@comcli_livre, " +
                             "@util) ";

                    }
                    else
                    {
                      
                        // An existing order always has a person, loaded in Charger_commande, so
                        // the person is only updated here, never inserted.
                        bd.Cmd.CommandText = "update personne set  pers_nom=@pers_nom,pers_prenom=@pers_prenom,pers_tel=@pers_tel, " +
                                 " pers_adr1=@pers_adr1,pers_adr2=@pers_adr2,pers_cpost=@pers_cpost,pers_BDIS=@pers_bdis,pers_civ=@pers_civ " +
                                 " where pers_id=@pers_id ";
                        bd.AjouterParam("@pers_id", _pers_id);

                        bd.AjouterParam("@pers_nom", nom_ultraTextEditor.Text.Trim());
                        bd.AjouterParam("@pers_prenom", prenom_ultraTextEditor.Text.Trim());
                        bd.AjouterParam("@pers_tel", tel_ultraMaskedEdit1.Text.Replace(" ", "").Trim());
                        bd.AjouterParam("@pers_adr1", adr1_ultraTextEditor3.Text.Trim());
                        bd.AjouterParam("@pers_adr2", adr2_ultraTextEditor2.Text.Trim());
                        bd.AjouterParam("@pers_civ", civ_comboBox1.SelectedIndex + 1);

                        if (cpost_ultraMaskedEdit3.Value != null && cpost_ultraMaskedEdit3.Value != DBNull.Value && Convert.ToInt32(cpost_ultraMaskedEdit3.Value) > 0)
                            bd.AjouterParam("@pers_cpost", Convert.ToInt32(cpost_ultraMaskedEdit3.Value));
                        else
                            bd.AjouterParam("@pers_cpost", DBNull.Value);

                        bd.AjouterParam("@pers_BDIS", ville_ultraTextEditor7.Text.Trim());

                        bd.Cmd.ExecuteNonQuery();

                        // On update, the current user is written to comcli_util_suivi.
                        // comcli_util_demande, set at insert, is left unchanged.
                        bd.Cmd.CommandText = "update commande_client  set comcli_art=@comcli_art,comcli_date_demande=@comcli_date_demande, " +
                            "comcli_commentaire=@comcli_commentaire, " +
                            "comcli_date_commande=@comcli_date_commande, comcli_date_reception_prevue=@comcli_date_reception_prevue, " +
                            " comcli_recu=@comcli_recu,comcli_livre=@comcli_livre, " +
                            "comcli_util_suivi=@util " +
                        " where comcli_id=@comcli_id ";

                    }



                    // These parameters are shared by the order insert and the order update above.
                    // They are added only after the command text is chosen.
                    bd.AjouterParam("@comcli_id",_commande_id );
                    if (_art_id == 0)
                        bd.AjouterParam("@comcli_art",DBNull.Value );
                    else
                        bd.AjouterParam("@comcli_art",_art_id );
                    // .Date removes the time part, so only the calendar day is stored.
                    bd.AjouterParam("@comcli_date_demande",date_demande_ultraDateTimeEditor1.DateTime.Date);
                    bd.AjouterParam("@comcli_commentaire",comm_ultraTextEditor1.Text.Trim() );
                    if( date_commande_ultraDateTimeEditor1.Value == null )
                        bd.AjouterParam("@comcli_date_commande",DBNull.Value);
                    else
                        bd.AjouterParam("@comcli_date_commande",date_commande_ultraDateTimeEditor1.DateTime.Date);
                     if( date_reception_ultraDateTimeEditor1.Value == null )
                        bd.AjouterParam("@comcli_date_reception_prevue",DBNull.Value);
                    else
                        bd.AjouterParam("@comcli_date_reception_prevue",date_reception_ultraDateTimeEditor1.DateTime.Date);
                    // A checked box is stored as "O" and an unchecked one as NULL. This is the
                    // same convention Charger_commande reads.
                    if (recu_ultraCheckEditor1.Checked == true)
                        bd.AjouterParam("@comcli_recu","O");
                    else
                        bd.AjouterParam("@comcli_recu",DBNull.Value);
                    if (livre_ultraCheckEditor1.Checked == true)
                        bd.AjouterParam("@comcli_livre","O");
                    else
                        bd.AjouterParam("@comcli_livre",DBNull.Value);
                    bd.AjouterParam("@util",Class_user._id );

                    bd.Cmd.ExecuteNonQuery();

                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();

                    return true;
                }
                else
                    return false;
            }
            catch (System.Data.Common.DbException ex)
            {
                _commande_id = commande_id_init;
                _pers_id = pers_id_init;
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every path, including when validation fails and after the explicit
                // closes above.
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Checks run in order. The first failed check shows its message, usually moves focus to
        /// the field concerned, and returns false.
        /// </summary>
        bool verifier()
        {
            try
            {
                if (nom_ultraTextEditor.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez entrer un nom !");
                    nom_ultraTextEditor.Focus();
                    return false;
                }

                if (tel_ultraMaskedEdit1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez entrer un numéro de téléphone");
                    tel_ultraMaskedEdit1.Focus();
                    return false;
                }

               


               
                
               

               
                
                // A missing article needs confirmation. Yes lets the save continue with a NULL
                // article; No stops it without a message.
                if( _art_id == 0 && MessageBox.Show("Vous n'avez pas sélectionné d'article ! Est-ce un article que vous n'avez pas en stock ? ",
                    "PAS D'ARTICLE CHOISI",MessageBoxButtons.YesNo) != DialogResult.Yes )
                {
                    return false;
                }
                if( date_demande_ultraDateTimeEditor1.Value == null || date_demande_ultraDateTimeEditor1.Value == DBNull.Value  )
                {
                    MessageBox.Show("Vous devez saisir une date de demande !");
                    date_demande_ultraDateTimeEditor1.Focus();
                    return false;
                }
                // Required because Enregistrer writes SelectedIndex + 1. With nothing selected,
                // that would store 0.
                if (civ_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez saisir la civilité ! Enregistrement annulé...");
                    civ_comboBox1.Focus();
                    return false;
                }
                

                
                

                return true;


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
        /// <summary>
        /// The article list is reloaded and the search is prefilled with the text already typed. On
        /// OK, the chosen ID and label replace the current ones. Any exception here is silently
        /// ignored.
        /// </summary>
        void Chercher_article()
        {
            try
            {
                rech.Charger_art();
                rech.rech_ultraTextEditor.Text = art_ultraTextEditor1.Text;
                if (rech.ShowDialog() == DialogResult.OK)
                {
                    _art_id = rech.art_id;
                    art_ultraTextEditor1.Text = rech.libelle;
                }

            }
            catch(Exception)
            {
            
            }
        }
        /// <summary>
        /// The search is prefilled with the typed name. On OK, every person field is copied from
        /// the directory and _pers_id links the order to that person. A postal code of 0 or less
        /// clears the field.
        /// </summary>
        void Chercher_personne()
        {
            try
            {
                repertoire.rech_ultraTextEditor.Text = nom_ultraTextEditor.Text;
                if (repertoire.ShowDialog() == DialogResult.OK)
                {
                    _pers_id = repertoire._pers_id;

                    nom_ultraTextEditor.Text = repertoire._nom;
                    prenom_ultraTextEditor.Text = repertoire._prenom;
                    adr1_ultraTextEditor3.Text = repertoire._adr1 ;
                    adr2_ultraTextEditor2.Text = repertoire._adr2 ;
                    civ_comboBox1.SelectedIndex = repertoire._civ - 1;
                    if( repertoire._cpost > 0 )
                        cpost_ultraMaskedEdit3.Value = repertoire._cpost ;
                    else
                        cpost_ultraMaskedEdit3.Value = null;
                    ville_ultraTextEditor7.Text = repertoire._bdis;
                    tel_ultraMaskedEdit1.Text = repertoire._tel ;
                }
                else
                {
                    // Cancelling marks the person as new, so Enregistrer will insert it as long as
                    // _pers_id stays 0.
                    _nvo_pers = true;
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            valiider();
        }

        /// <summary>
        /// The designer sets KeyPreview, so Ctrl+S reaches the form even while an editor has focus.
        /// </summary>
        private void Form_maj_commande_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.S && e.Control == true)
                {
                    valiider();

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shared KeyDown handler for every editor on the form. Enter either opens a search dialog
        /// or sends Tab to move to the next field.
        /// </summary>
        private void nom_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Only UltraTextEditor senders reach the search logic. Masked edits, date
                    // editors, check editors and the combo box always just move to the next field.
                    if (sender.GetType() == nom_ultraTextEditor.GetType())
                    {
                        // The person search opens only from the name field, when no person is
                        // linked yet, the name is not empty and the user has not already dismissed
                        // the search.
                        if (sender.Equals(nom_ultraTextEditor) && _pers_id == 0 && nom_ultraTextEditor.Text.Trim() != "" && _nvo_pers == false)
                        {
                            Chercher_personne();
                        }
                        else if (sender.Equals(art_ultraTextEditor1) && _art_id == 0 && art_ultraTextEditor1.Text.Trim() != "")
                        {
                            Chercher_article();
                        }
                        else
                            SendKeys.Send("{TAB}");
                    }
                    else
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The exception is caught again here because Annuler is called from a button click.
        /// </summary>
        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            try
            {
                Annuler();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
