/*
 * Edits one contact person attached to a supplier. The constructor stores the supplier id and the
 * person id; a person id of 0 means a new contact, while a positive one makes `charger` fill the
 * editors from the `personne` row joined to its `contact_fournisseur` row. `Enregistrer` runs from
 * the toolbar button or Ctrl+S. It validates, then inside one transaction inserts or updates
 * `personne` and creates or updates the supplier link. Pressing Enter in the wired fields moves
 * focus as Tab does.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA.fournisseur
{
    public partial class Form_contact_fourn : Form
    {
        /// <summary>
        /// `_pers_id` at 0 selects the insert branch of `Enregistrer`. After a committed insert it
        /// keeps the computed id, so a second save from the same form takes the update branch
        /// instead.
        /// </summary>
        int _pers_id = 0, _fourn_id ;

        #region Constructeur
        /// <summary>
        /// `pers` is 0 for a new contact; `fourn` is only used when saving the link row.
        /// </summary>
        public Form_contact_fourn(int fourn, int pers)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _fourn_id = fourn;
            _pers_id = pers;
            charger();
        }
        #endregion

        #region Méthodes 
        private void charger()
        {
            try
            {
                // A new contact skips the query, so the editors keep their designer values.
                if (_pers_id > 0)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // The join keeps only persons that already have a supplier link. If several
                    // link rows exist, the loop overwrites the fields and the last row read wins.
                    bd.Cmd.CommandText = "select * from personne join contact_fournisseur on pers_id=cf_pers and pers_id=@pers";
                    bd.AjouterParam("@pers", _pers_id);
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);

                    foreach (DataRow dr in dt.Rows)
                    {
                        id_ultraLabel.Text = dr["pers_id"].ToString();
                        nom_ultraTextEditor.Text = dr["pers_nom"].ToString();
                        prenom_ultraTextEditor.Text = dr["pers_prenom"].ToString();
                        adr1_ultraTextEditor3.Text = dr["pers_adr1"].ToString();
                        adr2_ultraTextEditor2.Text = dr["pers_adr2"].ToString();
                        cpost_ultraMaskedEdit3.Value = dr["pers_cpost"];
                        ville_ultraTextEditor7.Text = dr["pers_bdis"].ToString();
                        tel_ultraMaskedEdit1.Text = dr["pers_tel"].ToString();
                        gsm_ultraMaskedEdit2.Text = dr["pers_gsm"].ToString();
                        fax_ultraMaskedEdit4.Text = dr["pers_fax"].ToString();
                        email_ultraTextEditor1.Text = dr["pers_email"].ToString();
                        role_ultraTextEditor2.Text = dr["cf_role"].ToString();
                        remaqures_ultraTextEditor1.Text = dr["cf_remarque"].ToString();

                        // Civility is stored 1-based and the combo index is 0-based: a stored 2
                        // gives index 1, "Madame". `Enregistrer` adds the 1 back.
                        civ_comboBox1.SelectedIndex = Convert.ToInt32(dr["pers_civ"]) - 1;
                    }
                }
                ActiveControl = civ_comboBox1;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Version);
            }
        }
        private void Enregistrer()
        {
            string remarque = "";
            // This is the id on entry. Both catch blocks restore it, so a failed insert recomputes
            // a fresh id on the next attempt.
            int pers_init = _pers_id;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Validation runs before the connection opens, so an incomplete form opens no
                // transaction.
                if (!verifier_infos())
                {
                    return;
                }
                bd.Cmd.Connection.Open();

                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // This call is made after the transaction is attached to the command and is passed
                // the current user id.
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                // The two bounds are exclusive and delimit this agency's id block. For example,
                // ag_id 3 with a multiplier of 1000 gives 3000 < id < 4000.
                bd.AjouterParam("@mat", Class_agence.ag_id * Class_var._mult_ag);
                bd.AjouterParam("@mat2", Class_agence.ag_id * Class_var._mult_ag + Class_var._mult_ag);

                if (_pers_id == 0)
                {
                    // Calcul pers _id 
                    try
                    {
                        bd.Cmd.CommandText = "select max(pers_id) from personne  where pers_id>@mat and pers_id<@mat2 ";
                        // If the block has no row yet, MAX returns NULL. Convert.ToInt32 on DBNull
                        // throws, and the catch below then starts the block at its first id, e.g.
                        // 3001.
                        _pers_id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                    }
                    catch (Exception) // car c'est la 1er fois
                    {
                        _pers_id = Class_agence.ag_id * Class_var._mult_ag + 1;
                    }

                    // insert
                    bd.Cmd.CommandText = "insert into personne (pers_id,pers_nom,pers_prenom,pers_civ, pers_adr1,pers_adr2,pers_tel,pers_gsm,pers_fax,pers_cpost,pers_bdis, pers_email )  values (@pers_id,@nom,@prenom,@pers_civ,@adr1,@adr2,@tel,@gsm,@fax,@cpost, @ville, @email ) ";
                }
                else
                {
                    // update                                                                                                   
                    bd.Cmd.CommandText = "update personne set pers_nom=@nom,pers_prenom=@prenom,  pers_adr1=@adr1,pers_adr2=@adr2,pers_tel=@tel,pers_fax=@fax,  pers_gsm=@gsm,pers_email=@email," +
                                         "pers_cpost=@cpost,pers_bdis=@ville,pers_civ=@pers_civ  where pers_id=@pers_id ;";
                }

                // Every parameter goes into one collection shared by both statements. `@fourn`,
                // `@role` and `@remarque` are only read by the link statement.
                bd.AjouterParam("@pers_id", _pers_id);
                // Text fields are trimmed and any apostrophe is replaced by a space, e.g. "D'Arc"
                // becomes "D Arc".
                bd.AjouterParam("@nom", nom_ultraTextEditor.Text.Trim().Replace("'", " "));
                bd.AjouterParam("@prenom", prenom_ultraTextEditor.Text.Trim().Replace("'", " "));
                bd.AjouterParam("@adr1", adr1_ultraTextEditor3.Text.Trim().Replace("'", " "));
                bd.AjouterParam("@adr2", adr2_ultraTextEditor2.Text.Trim().Replace("'", " "));
                bd.AjouterParam("@cpost", cpost_ultraMaskedEdit3.Value);
                bd.AjouterParam("@ville", ville_ultraTextEditor7.Text.Trim().Replace("'", " "));
                // The masked value is turned into a string and all spaces are removed, so "01 23
                // 45 67 89" is stored as "0123456789".
                bd.AjouterParam("@tel", tel_ultraMaskedEdit1.Value.ToString().Replace(" ", ""));
                bd.AjouterParam("@gsm", gsm_ultraMaskedEdit2.Value.ToString().Replace(" ", ""));
                bd.AjouterParam("@fax", fax_ultraMaskedEdit4.Value.ToString().Replace(" ", ""));
                bd.AjouterParam("@email", email_ultraTextEditor1.Text.Trim());
                bd.AjouterParam("@pers_civ", civ_comboBox1.SelectedIndex+1);
                bd.AjouterParam("@fourn", _fourn_id );
                bd.AjouterParam("@role", role_ultraTextEditor2.Text.Trim());
                bd.AjouterParam("@remarque", remaqures_ultraTextEditor1.Text.Trim());

                // This guard stops any write with a non-positive id by rolling back and returning.
                // The finally block closes the connection again.
                if ( _pers_id <= 0 )
                {
                    MessageBox.Show("Le N° de personne n'a pas été calculé !");
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    return;
                }

                // This builds a trace of the values sent, which is prefixed to any error report
                // from the catch blocks.
                remarque = "pers_id=" + bd.Cmd.Parameters["@pers_id"].Value + "; nom=" + bd.Cmd.Parameters["@nom"].Value + "; prenom=" + bd.Cmd.Parameters["@prenom"].Value
                                + "; adr1=" + bd.Cmd.Parameters["@adr1"].Value + "; adr2=" + bd.Cmd.Parameters["@adr2"].Value + ";cpost= " + bd.Cmd.Parameters["@cpost"].Value + "; ville=" + bd.Cmd.Parameters["@ville"].Value
                                + "; tel=" + bd.Cmd.Parameters["@tel"].Value + "; gsm=" + bd.Cmd.Parameters["@gsm"].Value + "; fax=" + bd.Cmd.Parameters["@fax"].Value + "; email=" + bd.Cmd.Parameters["@email"].Value
                                + "; civ=" + bd.Cmd.Parameters["@pers_civ"].Value + "; fourn=" + bd.Cmd.Parameters["@fourn"].Value + "; role=" + bd.Cmd.Parameters["@role"].Value + "; remarque=" + bd.Cmd.Parameters["@remarque"].Value + ";"
                ;
                bd.Cmd.ExecuteNonQuery();

                // The link is keyed on (supplier, person): an existing pair only gets its role and
                // remark updated, and a new pair is inserted.
                bd.Cmd.CommandText = " if not exists (select cf_fourn from contact_fournisseur where cf_fourn=@fourn and cf_pers=@pers_id )" +
                                     " insert into contact_fournisseur (cf_fourn,cf_pers,cf_role,cf_remarque) values (@fourn,@pers_id,@role,@remarque) " +
                                     " else update contact_fournisseur set cf_role=@role,cf_remarque=@remarque where   cf_fourn=@fourn and cf_pers=@pers_id ";
                bd.Cmd.ExecuteNonQuery();




                // Both statements are committed together. Setting DialogResult closes the form
                // when it is shown modally.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès !");
                DialogResult = DialogResult.OK;

            }
            catch (System.Data.Common.DbException ex)
            {
                // For database errors the transaction is rolled back when it exists. Other
                // exceptions only restore the id and report.
                _pers_id = pers_init;
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(remarque + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Class_var.Version);
                return;
            }
            catch (Exception ex)
            {
                _pers_id = pers_init;
                ClassErreur.Erreur(remarque + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Class_var.Version);
                return;
            }
            finally
            {
                // This runs on every exit, including the early return after failed validation.
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Only two rules are checked: a civility must be selected and the trimmed name must not be
        /// empty. Focus is moved back only for the civility.
        /// </summary>
        private bool verifier_infos()
        {
            try
            {
                if (civ_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner une civilité !");
                    civ_comboBox1.Focus();
                    return false;
                }
                if (nom_ultraTextEditor.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez entrer un nom !");
                    return false;
                }
                return true;
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_var.Version);
                return false;
            }
        }
        #endregion

        #region Evènements
        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        private void Form_contact_fourn_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview, so the form sees Ctrl+S even while a child editor
                // has focus.
                if(e.KeyCode == Keys.S && e.Control) Enregistrer();

            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_var.Version);
            }
        }
        private void civ_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the civility, name, first name, address, postal code, city, phone and
                // e-mail fields are wired to this handler. Enter there sends Tab, which moves to
                // the next control in tab order.
                if (e.KeyCode == Keys.Enter) SendKeys.Send("{TAB}");
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Class_var.Version);
            }
        }
        #endregion
    }
}
