/*
 * Loads one loyalty client, a personne row joined to its client_fidele row, into the form's
 * controls, and saves it back, optionally with a withdrawal of points. The constructor taking an
 * id calls charger to fill the controls; Enregistrer writes both tables inside one transaction,
 * inserting when _pers is 0 and updating otherwise. Ctrl+S and the toolbar button save without a
 * withdrawal, while the Valider button also withdraws the entered points. _pers is the state
 * shared by both paths: it starts as the edited id, or 0 for a new client, and after an insert it
 * holds the new id.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.clients.fideles
{
    public partial class Form_maj_cli_fidele : Form
    {
        /// <summary>
        /// Id of the edited person; 0 means no row exists yet, so the next save inserts. After a
        /// committed insert it keeps the new id, so saving again updates that row instead of
        /// inserting a duplicate.
        /// </summary>
        private int _pers;

        /// <summary>
        /// Leaves _pers at 0, so the first save creates both the personne and the client_fidele
        /// rows.
        /// </summary>
        public Form_maj_cli_fidele()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        public Form_maj_cli_fidele(int pers)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this._pers = pers;
            // Runs after InitializeComponent because it writes into the designer's controls.
            charger();
        }

        private void charger()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // The inner join returns nothing for a person without a client_fidele row; the
                // loop then never runs and the controls stay blank.
                bd.Cmd.CommandText = "select * "
                    + "from personne join client_fidele on cf_pers=pers_id  "
                    + "where pers_id=@pers_id ";

                DataTable table = new DataTable();
                bd.AjouterParam("@pers_id", _pers);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table);

                foreach (DataRow rows in table.Rows)
                {

                    // pers_civ is stored 1-based and the combo index is 0-based: a stored 2
                    // selects index 1, the second item. Enregistrer adds the 1 back.
                    civ_comboBox1.SelectedIndex = Convert.ToInt16(rows["pers_civ"]) - 1;

                    id_ultraLabel.Text = _pers.ToString();
                    nom_ultraTextEditor.Text = rows["pers_nom"].ToString().Trim();
                    prenom_ultraTextEditor.Text = rows["pers_prenom"].ToString().Trim();
                    adr1_ultraTextEditor3.Text = rows["pers_adr1"].ToString();
                    adr2_ultraTextEditor2.Text = rows["pers_adr2"].ToString();
                    cpost_ultraMaskedEdit3.Text = rows["pers_cpost"].ToString();
                    ville_ultraTextEditor7.Text = rows["pers_bdis"].ToString();
                    tel_ultraMaskedEdit1.Text = rows["pers_tel"].ToString();
                    gsm_ultraMaskedEdit2.Text = rows["pers_gsm"].ToString();
                    fax_ultraMaskedEdit4.Text = rows["pers_fax"].ToString();
                    email_ultraTextEditor1.Text = rows["pers_email"].ToString();
                    cum_pts_ultraLabel3.Text = rows["cf_cumul_points"].ToString();
                    actuels_pts_ultraLabel7.Text = rows["cf_points"].ToString();
                    code_ultraTextEditor1.Text = rows["cf_code"].ToString().Trim();

                    // Focus goes to the points-to-withdraw field with its text selected, so a
                    // quantity can be typed at once.
                    this.ActiveControl = pts_ultraMaskedEdit1;
                    pts_ultraMaskedEdit1.SelectAll();
                }
                                    
            }
            catch (Exception i)
            {
                // A load error is reported and the form stays open with whatever was already
                // filled.
                ClassErreur.Erreur(i.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    

        private Boolean Enregistrer(Boolean retrait)
        {
            // Kept so that any failure puts _pers back; for a new client it returns to 0, and a
            // retry inserts again instead of updating a row that was rolled back.
            int pers_initial = _pers;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // Every statement below reuses this one command and transaction, so the person,
                // client and points writes commit or roll back together.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                String code = code_ultraTextEditor1.Text.Trim();
                bool nouv = false;

                if (_pers == 0)
                {
                    nouv = true;
                    try
                    {
                        // The new id is the highest existing one plus 1: a max of 41 gives 42, an
                        // empty table gives 0 + 1 = 1, and a failing query falls back to 1.
                        bd.Cmd.CommandText = "select case when max(pers_id) is null then 0 else max(pers_id) end from personne ";
                        _pers = Convert.ToInt32(bd.Cmd.ExecuteScalar())+1;
                    }
                    catch (Exception)
                    {
                        _pers = 1;
                    }

                    bd.Cmd.CommandText = "insert into personne (pers_id,pers_nom,pers_prenom,pers_civ, " +
                                "pers_adr1,pers_adr2," +
                        "pers_tel,pers_gsm,pers_fax,pers_cpost,pers_bdis, " +
                        "pers_email ) " +
                        " values (@pers_id,@nom,@prenom,@pers_civ,@adr1,@adr2,@tel,@gsm,@fax,@cpost, @ville, @email ) ";


                }
                else
                {
                    bd.Cmd.CommandText = "update personne set pers_nom=@nom,pers_prenom=@prenom, "
                        + " pers_adr1=@adr1,pers_adr2=@adr2," +
                        "pers_tel=@tel,pers_fax=@fax, "
                        + " pers_gsm=@gsm,pers_email=@email,pers_cpost=@cpost,pers_bdis=@ville,pers_civ=@pers_civ "
                        + " where pers_id=@pers_id ;";
                }

                // The same parameters serve both the insert and the update text chosen above.
                bd.AjouterParam("@pers_id", _pers);
                bd.AjouterParam("@nom", nom_ultraTextEditor.Text.Trim());
                bd.AjouterParam("@prenom", prenom_ultraTextEditor.Text.Trim());
                bd.AjouterParam("@adr1", adr1_ultraTextEditor3.Text.Trim());
                bd.AjouterParam("@adr2", adr2_ultraTextEditor2.Text.Trim());

                // An empty postal-code mask is stored as a database null rather than as the mask's
                // text.
                if (cpost_ultraMaskedEdit3.Value == null || cpost_ultraMaskedEdit3.Value == DBNull.Value)
                {
                    bd.AjouterParam("@cpost", DBNull.Value);
                }
                else
                {
                    bd.AjouterParam("@cpost", cpost_ultraMaskedEdit3.Text);
                }
                bd.AjouterParam("@ville", ville_ultraTextEditor7.Text);
                // Spaces from the mask are removed, so a value shown as "01 23  45 67 89" is
                // stored as "0123456789".
                bd.AjouterParam("@tel", Convert.ToString(tel_ultraMaskedEdit1.Value).Replace(" ", "").Trim());
                bd.AjouterParam("@gsm", Convert.ToString(gsm_ultraMaskedEdit2.Value).Replace(" ", "").Trim());
                bd.AjouterParam("@fax", Convert.ToString(fax_ultraMaskedEdit4.Value).Replace(" ", "").Trim());
                bd.AjouterParam("@email", email_ultraTextEditor1.Text);
                // With nothing selected, SelectedIndex is -1 and the stored civility becomes 0.
                bd.AjouterParam("@pers_civ", civ_comboBox1.SelectedIndex+1);                
                bd.Cmd.ExecuteNonQuery();

                // A new client starts with 0 cumulated and 0 current points; an empty code is
                // stored as null in both branches.
                if (nouv)
                {
                    bd.Cmd.CommandText = "insert into client_fidele (cf_pers,cf_cumul_points,cf_points,cf_code) "
                        + " values (@pers_id,0,0,@cf_code) ";
                    if (code != "")
                    {
                        bd.AjouterParam("@cf_code", code);
                    }
                    else
                    {
                        bd.AjouterParam("@cf_code", DBNull.Value);
                    }

                    bd.Cmd.ExecuteNonQuery();
                }
                else
                {
                    bd.Cmd.CommandText = "update client_fidele set cf_code=@cf_code where cf_pers=@pers_id";
                    if (code != "")
                    {
                        bd.AjouterParam("@cf_code", code);
                    }
                    else
                    {
                        bd.AjouterParam("@cf_code", DBNull.Value);
                    }

                    bd.Cmd.ExecuteNonQuery();
                }

                // Only cf_points is reduced, not cf_cumul_points: 120 current points minus 30
                // leaves 90, and the cumulated total is unchanged. An empty points field skips
                // both the update and the log entry.
                if (retrait)
                {
                    bd.Cmd.CommandText = "update client_fidele set cf_points=cf_points-@points where cf_pers=@pers_id ";
                    if (pts_ultraMaskedEdit1.Value != null && pts_ultraMaskedEdit1.Value != DBNull.Value)
                    {
                        bd.AjouterParam("@points", Convert.ToInt32(pts_ultraMaskedEdit1.Value));
                        bd.Cmd.ExecuteNonQuery();

                        // The log row records the withdrawal as a negative amount, with the
                        // current time, the current user, no till and the reason 'retrait'.
                        bd.Cmd.CommandText = "insert into points_fidelite " +
                            " (pf_client,pf_date,pf_points,pf_agent,pf_caisse,pf_sous_caisse,pf_raison) "
                            + " values (@pers_id,@v_date,-@points,@v_util,null,null,'retrait') ";
                        bd.AjouterParam("@v_date", DateTime.Now);
                        bd.AjouterParam("@v_util", BraleZo.Utilisateur.Class_user._id);
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                // On a form shown with ShowDialog, setting DialogResult closes it and returns OK
                // to the caller.
                DialogResult = DialogResult.OK;
                return true;
            }
            catch (DbException r)
            {
                // Restores the id, undoes every statement of this save, then reports the error and
                // returns false.
                _pers = pers_initial;
                if (bd.Trans != null)
                {
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception r)
            {
                // Restores the id and reports the error; the finally block below closes the
                // connection on every path.
                _pers = pers_initial;
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form receives these keys before the focused control
        /// does. Ctrl+S saves without withdrawing points, and Enter is turned into Tab to move to
        /// the next field.
        /// </summary>
        private void Form_maj_cli_fidele_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.S && e.Control == true)
                {
                    Enregistrer(false);
                }

                else if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void civ_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Saves the edits and withdraws the entered points in the same transaction.
        /// </summary>
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Enregistrer(true);
        }

        /// <summary>
        /// Saves the edits only; the points field is ignored.
        /// </summary>
        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer(false);
        }
    }
}
