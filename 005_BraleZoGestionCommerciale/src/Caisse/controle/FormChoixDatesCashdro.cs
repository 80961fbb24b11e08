/*
 * Shows, for one sub-register of a till, the totals that one or more cash machines report over a
 * date range, and hands back their difference. On Load, Raz reads the machine IP list and the
 * sub-register row, pre-fills the start and end times, then calls ChercherMontant. ChercherMontant
 * queries each machine for that range and writes sales, payments and sales minus payments into
 * three labels. The OK button reruns the query after the user edits the dates. Valider parses the
 * difference label into resultat and sets DialogResult.OK. dt_ip is filled only in Raz and is
 * reused by every later query.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Infragistics.Win;
using System;
using System.Data;
using System.Windows.Forms;
using WindowsFormsApplicationWebServiceJson;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    public partial class FormChoixDatesCashdro : Form
    {
        private int caisse;
        private int sousCaisse;
        /// <summary>
        /// Set only by Valider, so the caller should read it only after an OK result.
        /// </summary>
        public decimal resultat;
        private string name = "";
        private string mdp = "";
        /// <summary>
        /// When this table has no rows, ChercherMontant falls back to the single address in
        /// Class_params.
        /// </summary>
        private DataTable dt_ip = new DataTable();

        public FormChoixDatesCashdro(int caisse, int souscaisse)
        {
            this.InitializeComponent();

            Utilisateur.Class_var.Appliquer_couleur(this);

            this.caisse = caisse;
            this.sousCaisse = souscaisse;
        }

        private void Raz()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                bd.Cmd.CommandText = "select * from cashdro_ip";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_ip);

                // Both parameters serve the next two queries, because the same command object is
                // reused and only CommandText changes.
                bd.AjouterParam("@caisse", caisse);

                bd.AjouterParam("@souscaisse", sousCaisse);

                DataTable dc = new DataTable();
                bd.Cmd.CommandText = "select * from sous_caisse where sc_caisse=@caisse and sc_id=@souscaisse ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dc);

                // The latest sale time recorded for this sub-register sets the end of the range.
                bd.Cmd.CommandText = "select max(v_date) as fin from vente where v_caisse=@caisse and v_sous_caisse=@souscaisse";

                DataTable dd = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dd);
                if (dc.Rows.Count > 0)
                {
                    DataRow dr = dc.Rows[0];
                    this.libSousCaisseultraTextEditor1.Text = dr["sc_libelle"].ToString().Trim();
                    // The start is one hour before sc_hdeb, so 08:00 gives 07:00.
                    this.deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime(dr["sc_hdeb"]).AddHours(-1);
                    // With no sales, max returns DBNull and the end becomes start plus 8 hours, so
                    // 07:00 gives 15:00. Otherwise the end is the last sale plus one hour. If no
                    // sub-register row is found, both editors keep their defaults.
                    if (dd.Rows.Count > 0 && dd.Rows[0]["fin"] != DBNull.Value)
                        this.fin_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(dd.Rows[0]["fin"]).AddHours(1);
                    else
                        this.fin_ultraDateTimeEditor1.DateTime = deb_ultraDateTimeEditor2.DateTime.AddHours(8);
                }
                // This runs even when no sub-register row was found, so the label text sent to the
                // machines can then be empty.
                ChercherMontant();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._num_version);
            }
        }

        private void ChercherMontant()
        {
            try
            {
                // Loads the machine login and password into Class_params before any machine call
                // uses them.
                Class_params.SetParamCashDro();
                decimal tot_ventes = 0;
                decimal tot_reglements = 0;

                if (dt_ip.Rows.Count > 0)
                {
                    // Totals add up across machines. With sales of 100 and 50 and payments of 80
                    // and 40, the labels show 150, 120 and 30. Each pass reads
                    // ClassCashDro.TotVentes and TotPaiements right after its own query.
                    foreach (DataRow dr in dt_ip.Rows)
                    {
                        WindowsFormsApplicationWebServiceJson.ClassCashDro.SetParams(dr["ci_ip"].ToString(), Class_params.logcash, Class_params.mdpcash);
                        WindowsFormsApplicationWebServiceJson.ClassCashDro.OperationsBetween2Dates(Class_params.logcash, Class_params.mdpcash, this.deb_ultraDateTimeEditor2.DateTime, this.fin_ultraDateTimeEditor1.DateTime, true, "", this.libSousCaisseultraTextEditor1.Text.Trim(), "");

                        tot_ventes += ClassCashDro.TotVentes;
                        tot_reglements += ClassCashDro.TotPaiements;
                    }
                }
                else
                {
                    WindowsFormsApplicationWebServiceJson.ClassCashDro.SetParams(Class_params.cashDroIp.Trim(), Class_params.logcash, Class_params.mdpcash);
                    WindowsFormsApplicationWebServiceJson.ClassCashDro.OperationsBetween2Dates(Class_params.logcash, Class_params.mdpcash, this.deb_ultraDateTimeEditor2.DateTime, this.fin_ultraDateTimeEditor1.DateTime, true, "", this.libSousCaisseultraTextEditor1.Text.Trim(), "");

                    tot_ventes += ClassCashDro.TotVentes;
                    tot_reglements += ClassCashDro.TotPaiements;
                }
                // ToString uses the current culture, which Valider also uses when parsing the
                // value back.
                this.ventesultraLabel9.Text = tot_ventes.ToString();
                this.reglementsultraLabel8.Text = tot_reglements.ToString();
                this.resultatultraLabel7.Text = (tot_ventes - tot_reglements).ToString();
            }
            catch (Exception ex)
            {
                // Clearing the labels makes Convert.ToDecimal in Valider throw on the empty text,
                // so a failed query can never be confirmed with OK.
                this.ventesultraLabel9.Text = "";
                this.reglementsultraLabel8.Text = "";
                this.resultatultraLabel7.Text = "";
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._num_version);
            }
        }

        private void Valider()
        {
            try
            {
                // The returned value is parsed from the label text, not recomputed. The text is
                // parsed with the current culture, which also formatted it. On failure the error is
                // logged and the dialog stays open.
                this.resultat = Convert.ToDecimal(this.resultatultraLabel7.Text.Trim());
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._num_version);
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.P:
                            break;

                        case Keys.X:
                            break;

                        case Keys.N:

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._num_version);
            }
        }

        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return acts like Tab. The sub-register text editor and both date editors share
                // this handler, so pressing Return steps through them in tab order.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._num_version);
            }
        }

        /// <summary>
        /// Selecting the whole value on entry means typed input replaces the date rather than
        /// inserting into it. This handler is shared by both date editors.
        /// </summary>
        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._num_version);
            }
        }

        /// <summary>
        /// Requeries with the edited dates without closing the form. Valider returns whatever this
        /// last displayed.
        /// </summary>
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            this.ChercherMontant();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Valider();
        }

        private void FormChoixDatesCashdro_Load(object sender, EventArgs e)
        {
            Raz();
        }
    }
}
