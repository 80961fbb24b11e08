/*
 * Records a press statement for the supplier set up as ARDP. The constructor reads three settings
 * from Class_params and disposes the form if any is missing. The load button fills the grid with
 * bl_ARDP rows for the chosen date. Ticking the fac column refreshes the delivered, returned and
 * sales totals, and editing the sale or commission amount refreshes the net figure. Validation
 * runs inside one transaction: it flags the ticked rows and writes four balanced accounting
 * entries, then shows a confirmation form and closes this one.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using System.Globalization;
using BraleZo.GestionCommerciale;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using BraleZo.ComptaPaye;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.Data.Modele;
using BraleZo.BD;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.facture.ardp
{
    public partial class Form_releve_ardp : Form
    {

        #region variables
        /// <summary>
        /// Supplier id, used to look up the supplier's fourn_poste when the entries are written and
        /// again for the confirmation form.
        /// </summary>
        int _ardp_id;
        /// <summary>
        /// Account that receives the commission credit (without tax); it is also inserted into
        /// plan_comptable if absent.
        /// </summary>
        int _ardp_poste_comm;
        /// <summary>
        /// Charge account, taken from the first famille row whose label starts with ARDP.
        /// </summary>
        int _ardp_poste_charge;
        
        #endregion



        #region constructeur
        public Form_releve_ardp()
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);


            // On false the form disposes itself inside its own constructor, so the caller gets
            // back an already disposed instance.
            if (!Charger_params())
            {

                this.Dispose();

            }

        }

        /// <summary>
        /// Runs every check instead of stopping at the first, so the user sees one message for each
        /// missing setting; returns false if any check fails or an exception is raised.
        /// </summary>
        private bool Charger_params()
        {
            try
            {

                bool retour_fonction = true;

                // chargement des params dans les params de l'application

                _ardp_id = Class_params.ardp_id;

                _ardp_poste_comm = Class_params.ardp_comm_poste;

                // Zero or a negative id counts as not configured.
                if (_ardp_id <= 0)
                {
                    MessageBox.Show("Pas de fournisseur ARDP défini ! Veuillez revoir le paramétrage.");
                    retour_fonction = false;
                }

                if (_ardp_poste_comm <= 0)
                {
                    MessageBox.Show("Pas de compte commission ARDP défini ! Veuillez revoir le paramétrage.");
                    retour_fonction = false;
                }

                // DataTable.Select with LIKE 'ARDP%' matches labels that begin with ARDP; if
                // several families match, only the first row's fam_poste_charge is used.
                if (Class_params.data.gestion_comm1.famille.Select("fam_libelle like 'ARDP%'").Length == 0)
                {

                    MessageBox.Show("Pas de compte de charge ARDP défini ! Veuillez revoir le paramétrage des familles. Créez une famille ARDP");
                    retour_fonction = false;
                }
                else
                {
                    _ardp_poste_charge = Convert.ToInt32(Class_params.data.gestion_comm1.famille.Select("fam_libelle like 'ARDP%'")[0]["fam_poste_charge"]);
                }

                return retour_fonction;

            }
            catch (Exception ex)
            {
                
                 ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Class_var.nom_prog);
                 return false;

            }

        }

        #endregion
        #region evenement
        /// <summary>
        /// Loads the grid for the chosen date, or closes the form when that date is not after the
        /// company lock date.
        /// </summary>
        private void Charger_bls()
        {

            try
            {


                if (date_ultraDateTimeEditor1.DateTime.Date <= Class_societe._verrou)
                {
                    MessageBox.Show("La date de verrou est supérieure à la date du relevé, vous ne pouvez pas l'enregistrer !");
                    this.Dispose();
                }
                else
                {
                    // Passes the day after the chosen date, e.g. 15 March becomes 16 March;
                    // ClearBeforeFill on the adapter replaces any rows from a previous load.
                    bl_ARDPTableAdapter.FillBy_non_fac_date(dataSet_4.bl_ARDP, date_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                
                }



            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Class_var.nom_prog);
            }


        }
        #endregion

        #region Methode

        /// <summary>
        /// Rebuilds the three bottom totals from scratch on every call; unticked rows add nothing.
        /// </summary>
        private void CalculTotaux()
        {
            try
            {

                decimal livres = 0;
                decimal ret = 0;

                foreach (UltraGridRow ligne in this.ultraGrid.Rows)
                {

                    // Compares the cell's displayed text with "True", not its bound value.
                    if (ligne.Cells["fac"].Text == "True")
                    {
                        livres = livres + Convert.ToDecimal(ligne.Cells["livres"].Value);
                        ret = ret + Convert.ToDecimal(ligne.Cells["retours"].Value);
                    }

                }

                livres_ultraLabel4.Text =livres.ToString ("N",System.Globalization.CultureInfo.CurrentCulture);
                ret_ultraLabel8.Text = ret.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                // Sales are delivered minus returned: ticked rows 120/20 and 80/10 give 200, 30
                // and 170, formatted with the current culture.
                ventes_ultraLabel8.Text =(livres - ret).ToString ("N",System.Globalization.CultureInfo.CurrentCulture);

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Class_var.nom_prog);
            }
        }

        private void calcul_net()
        {
            try
            {
                // The net figure is left unchanged while either amount is null.
                if (vente_ultraMaskedEdit2.Value != null && comm_ultraMaskedEdit3.Value != null)
                {

                    // Example: sale 1000.00 and commission 108.50 display 891.50.
                    net_ultraLabel8.Text = ((Convert.ToDecimal(vente_ultraMaskedEdit2.Value)) - (Convert.ToDecimal(comm_ultraMaskedEdit3.Value))).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Class_var.nom_prog);
            }
        }


        /// <summary>
        /// Posts the statement: marks ticked delivery rows as invoiced and writes the accounting
        /// entries in one transaction, then confirms and closes.
        /// </summary>
        private void Valider_releve()
        {
            try
            {

                decimal vente = Convert.ToDecimal(vente_ultraMaskedEdit2.Value);
                decimal comm = Convert.ToDecimal(comm_ultraMaskedEdit3.Value);
                int valfac;



                // Refuses dates on or before either the lock date or the situation date, before
                // any database work.
                if (date_ultraDateTimeEditor1.DateTime.Date <= Class_societe._verrou || date_ultraDateTimeEditor1.DateTime.Date <= Class_societe._date_situation)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer de facture a une date antérieure au verrouillage de la comptabilité ou date de situation comptable\nEnregistrement annulé");
                    return;
                }

                // The purchase invoice number is computed before the transaction opens; it becomes
                // ec_ref on every entry and is passed to the confirmation form.
                valfac = BraleZo.ComptaPaye.Class_var.Calculer_num_fac_achat(date_ultraDateTimeEditor1.DateTime.Date,null);

                // ouverture d'une transaction

                ClassBD bd = new ClassBD(Variables.Class_var.Get_bd_type(), Variables.Class_var.Get_catalog(), Variables.Class_var.Get_serveur(), Variables.Class_var.Get_instance());


                try
                {

                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;

                    // Sets the current user on the open connection before any write.
                    ClassBD.ChargerUtilCour(bd, Class_user._id);

                    //création facture d'achat:

                    bd.Cmd.CommandText = "update bl_ardp set bla_fac='O' where bla_date=@datebl";


                    // Added once with DBNull, then overwritten for each ticked row so the one
                    // command is reused.
                    bd.AjouterParam("@datebl", DBNull.Value);

                    // The update matches on bla_date, so every bl_ardp row sharing a ticked row's
                    // date is flagged.
                    foreach (UltraGridRow ligne in this.ultraGrid.Rows)
                    {

                        if (Convert.ToBoolean(ligne.Cells["fac"].Value) == true)
                        {

                            bd.Cmd.Parameters["@datebl"].Value = Convert.ToDateTime(ligne.Cells["bla_date"].Value);
                            bd.Cmd.ExecuteNonQuery();

                        }
                    }

                    //enregistrement écritures

                    string requete_ecr;

                    // One number shared by all four entries below, which groups them as a single
                    // posting.
                    bd.AjouterParam("@ec_ag", BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(bd));


                    //insert comptes
                    bd.Cmd.CommandText = "if not exists (select pc_poste from plan_comptable where pc_poste=@poste_commardp)  insert into plan_comptable (pc_poste,pc_intitule) values (@poste_commardp,'COMMISSIONS ARDP')";
                    // Ensures the commission account exists in the chart of accounts before an
                    // entry references it.
                    bd.AjouterParam("@poste_commardp", _ardp_poste_comm);
                    bd.Cmd.ExecuteNonQuery();

                    requete_ecr = "insert into ecriture_comptable  (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref,ec_montant,  ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag )  values(@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle,@ec_ref,@ec_montant,  @ec_deb_cred,null,null,@ec_util,@ec_date_util,null,null,@ec_ag ) ";


                    // The insert text and its parameters are set once; each of the four entries
                    // below only swaps poste, montant and deb_cred before executing.
                    bd.Cmd.CommandText = requete_ecr;
                    bd.AjouterParam("@ec_poste", DBNull.Value);
                    bd.AjouterParam("@ec_date_ecr", date_ultraDateTimeEditor1.DateTime.Date);
                    bd.AjouterParam("@ec_journal", "AC");
                    bd.AjouterParam("@ec_code_ana", DBNull.Value);
                    bd.AjouterParam("@ec_libelle", "RELEVE ARDP " + ref_ultraTextEditor1.Text + " DU " + date_ultraDateTimeEditor1.DateTime.Date.ToShortDateString());
                    bd.AjouterParam("@ec_ref", valfac.ToString());
                    bd.AjouterParam("@ec_montant", DBNull.Value);
                    bd.AjouterParam("@ec_deb_cred", DBNull.Value);
                    bd.AjouterParam("@ec_util", Class_user._id);
                    bd.AjouterParam("@ec_date_util", DateTime.Now);

                    // Supplier account of the configured supplier; an empty Select result throws,
                    // which the general catch below reports.
                    bd.Cmd.Parameters["@ec_poste"].Value = (Class_params.data.gestion_comm1.fournisseur.Select("fourn_id=" + _ardp_id.ToString())[0]["fourn_poste"]);

                    // Supplier credit is the net amount, sale minus commission.
                    bd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(vente_ultraMaskedEdit2.Value) - Convert.ToDecimal(comm_ultraMaskedEdit3.Value);

                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";

                    bd.Cmd.ExecuteNonQuery();


                    // Charge account is debited with the full sale amount.
                    bd.Cmd.Parameters["@ec_poste"].Value = _ardp_poste_charge ;


                    // montant du relevé
                    bd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(vente_ultraMaskedEdit2.Value);

                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";

                    bd.Cmd.ExecuteNonQuery();
                    

                  // commission : partie HT

                    decimal comm_ht_or = Convert.ToDecimal (comm_ultraMaskedEdit3.Value) ;

                   // Example: 108.50 / 1.085 = 100.00 after rounding to two decimals, midpoint
                   // away from zero.
                   decimal comm_ht = Math.Round(comm_ht_or / 1.085M, 2, MidpointRounding.AwayFromZero);

                   
                    //ecr comm ht ard

                    bd.Cmd.Parameters["@ec_poste"].Value = _ardp_poste_comm ;
                    bd.Cmd.Parameters["@ec_montant"].Value = comm_ht ;
                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                    bd.Cmd.ExecuteNonQuery();


                   // ecriture de tva
                    bd.Cmd.Parameters["@ec_poste"].Value = 44571000;
                    // The remainder (8.50 in the example), taken by subtraction so the two
                    // commission lines always add up to the typed commission. Debits 1000 then
                    // equal credits 891.50 + 100 + 8.50.
                    bd.Cmd.Parameters["@ec_montant"].Value = comm_ht_or - comm_ht;
                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                    bd.Cmd.ExecuteNonQuery();

                  

                    // Nothing is visible to other connections until this commit; any failure
                    // before it leaves the rows and entries unwritten.
                    bd.Trans.Commit();


                    bd.Cmd.Connection.Close();

                    // Opens the confirmation with the invoice number, supplier account, net
                    // amount, supplier id, reference text and statement date.
                    BraleZo.ComptaPaye.COMPTA.Form_facture_conf frm_conf_achat = new BraleZo.ComptaPaye.COMPTA.Form_facture_conf(valfac, "RELEVE ARDP", Convert.ToInt32 (Class_params.data.gestion_comm1.fournisseur.Select("fourn_id=" + _ardp_id.ToString())[0]["fourn_poste"]), Convert.ToDecimal(vente_ultraMaskedEdit2.Value)-Convert.ToDecimal(comm_ultraMaskedEdit3.Value), _ardp_id, "ARDP", ref_ultraTextEditor1.Text, date_ultraDateTimeEditor1.DateTime.Date);

                    frm_conf_achat.ShowDialog();

                    // The form closes only after the confirmation dialog is dismissed.
                    this.Dispose();



                }



                catch (System.Data.Common.DbException ex)
                {
                    // Rollback runs only for database errors, and only when a transaction was
                    // started.
                    if (bd.Trans != null)
                        bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();

                  
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Class_var.nom_prog);
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Class_var.nom_prog);
                }
                finally
                {
                    // Closes the connection whatever the outcome, including after the close calls
                    // above.
                    bd.Cmd.Connection.Close();

                }

            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Variables.Class_var.nom_prog);
            }
        }

        #endregion

        #region evenements controles

        private void Form_releve_ardp_Load(object sender, EventArgs e)
        {
            // Input starts on the date field.
            this.ActiveControl = date_ultraDateTimeEditor1;
        }

        private void date_valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger_bls();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Valider_releve();
        }

        /// <summary>
        /// Enter walks the header fields: date, then reference, then the load button.
        /// </summary>
        private void date_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ref_ultraTextEditor1.Focus();


            }
        }

        private void ref_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.date_valid_ultraButton1.Focus();
            }
        }

        /// <summary>
        /// Enter walks the amounts: sale, then commission, then the validate button.
        /// </summary>
        private void ultraMaskedEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.comm_ultraMaskedEdit3.Focus();
            }
        }

        private void ultraMaskedEdit3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ultraButton1.Focus();
            }
        }

        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            

        }

        private void ultraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
          
        }

        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
           

        }

        private void ultraGrid_CellChange(object sender, CellEventArgs e)
        {
            // Only the tick column affects the totals; other columns are read-only in the designer
            // layout.
            if (e.Cell.Column.Key == "fac")
            {
                 
                CalculTotaux();
                
            }


        }

        /// <summary>
        /// Both amount editors call the same recalculation, so the net figure follows whichever one
        /// changes.
        /// </summary>
        private void vente_ultraMaskedEdit2_ValueChanged(object sender, EventArgs e)
        {
            calcul_net();
        }

        private void comm_ultraMaskedEdit3_ValueChanged(object sender, EventArgs e)
        {
            calcul_net();
        }

        #endregion

    }
}
