/*
 * Records a customer's payment against their credit account at the till, and can at the same time
 * invoice all of the customer's deliveries that have no invoice yet. The constructor first opens a
 * customer selection dialog and reads the balance and unpaid amount from it. The user then types
 * the amount. Reglement opens the payment-mode grid, or RegClient picks another customer account
 * to pay from; either one reveals the confirmation panel. Valider checks the inputs, can write the
 * invoice in a single database transaction, and then saves one cash movement per payment line. The
 * fields cli_cred, solde, impaye, a_facturer, mode and cli_reg carry the state between these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;
using BraleZo.Norme;
using BraleZo.Norme.FONCTIONS;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.caisse;
using BraleZo.BD;
using BraleZo.GestionCommerciale;
using Infragistics.Win.Printing;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using BraleZo.GestionCommerciale.datasets;
using System.Data.SqlClient;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_encaiss_cred_cli : System.Windows.Forms.Form
    {
        /// <summary>
        /// Till and sub-till numbers given by the caller; every cash movement that Valider saves is
        /// stamped with them.
        /// </summary>
        int caisse;
        int sous_caisse;
        /// <summary>
        /// Customer being paid for, built in the constructor from the number returned by the
        /// selection dialog.
        /// </summary>
        Class_client_credit cli_cred;
        /// <summary>
        /// Passed by ref to the payment-mode form and never assigned in this class, so it starts as
        /// null.
        /// </summary>
        UltraGrid grid;
        /// <summary>
        /// Payment-mode dialog, created once in the constructor and reused on each Reglement call;
        /// its tab_regl list holds the payment lines that Valider turns into cash movements.
        /// </summary>
        Form_grille_mode_reglement mode;
        /// <summary>
        /// Customer's total balance from the selection dialog. A positive value is shown as owed
        /// and a negative one as a credit, per the labels built in the constructor.
        /// </summary>
        decimal solde;

        /// <summary>
        /// Amount of invoices still to be paid; the constructor derives a_facturer as the rest of
        /// the balance, the part not yet invoiced.
        /// </summary>
        decimal impaye;
        decimal a_facturer;
        /// <summary>
        /// Other customer whose account settles this debt, set only by RegClient. Null means an
        /// ordinary payment.
        /// </summary>
        Class_client_credit cli_reg;
        /// <summary>
        /// Links between vendors and customers; filled only when commissions on payments are
        /// enabled, so that the customer's usual vendor can be preselected.
        /// </summary>
        BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.vendeur_clientTableAdapter vendeur_clientTableAdapter = new GestionCommerciale.datasets.DataSet_clientsTableAdapters.vendeur_clientTableAdapter();

        /// <summary>
        /// Does the whole setup before the form is shown, including the modal customer choice. If
        /// that choice is cancelled, the form disposes itself inside the constructor with a Cancel
        /// result.
        /// </summary>
        public Form_encaiss_cred_cli(int caisse, int sous_caisse)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            // Uses the closed-till colour for the main group box when this form works on a till
            // other than the current day's till.
            if (Class_params.caisse_jour != caisse) ultraGroupBox3.Appearance.BackColor2 = Form_vente.coul_caisse_arrete;
            // The payment-mode form is built here once so that Reglement and Valider share the
            // same instance and its tab_regl list.
            mode = new Form_grille_mode_reglement(true, 1, ref grid, true);
            this.caisse = caisse;
            this.sous_caisse = sous_caisse;

            // The vendor picker appears and both vendor tables are loaded only in
            // commission-on-payment mode; Valider then requires a vendor.
            if (Class_params.commVendeurReglement)
            {//si on donne commission sur reglement ont rend le panel vendeurs visible
                vendeurultraPanel1.Visible = true;
                vendeurTableAdapter.Fill(dataSet_clients.vendeur);
                vendeur_clientTableAdapter.Fill(dataSet_clients.vendeur_client);
            }
            // Modal customer selection; its OK result is the only path that keeps this form
            // usable.
            Form_fiche_client_credit fo = new Form_fiche_client_credit(true, 0);
            if (fo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                solde = fo.solde;
                impaye = fo._impaye;
                // Example: a balance of 150 with 100 of unpaid invoices gives 50 still to invoice.
                a_facturer = solde - impaye;
                cli_cred = new Class_client_credit(fo.num_cli, null);
                titre_ultraLabel1.Text += "  " + cli_cred.nom + " " + cli_cred.prenom;
                cli_ultraLabel1.Text = cli_cred.nom + " " + cli_cred.prenom;
                // Amounts are shown when the hiding threshold is 0 or less, or when the user's
                // level is below it. With a threshold of 3, a level-2 user sees them and a level-3
                // user does not.
                if (societe_parametres.FormParamsDivers.vente_cache_solde_cli_niveau <= 0 || Utilisateur.Class_user._niveau < societe_parametres.FormParamsDivers.vente_cache_solde_cli_niveau)
                {
                    impaye_ultraLabel2.Text = "Encours non facturé : " + a_facturer.ToString() + "  Factures à régler : " + impaye.ToString();
                }

                // Customers whose detail code is "D" get no balance line; Reglement also replaces
                // the payment label for them.
                if (cli_cred.cc_detail.ToUpper() != "D")
                {
                    if (solde > 0)
                    {
                        // A debtor sees the amount owed with two decimals, for example " doit
                        // 150.00 €", subject to the same level check. The amount field is cleared
                        // so the user types the payment.
                        if (societe_parametres.FormParamsDivers.vente_cache_solde_cli_niveau <= 0 || Utilisateur.Class_user._niveau < societe_parametres.FormParamsDivers.vente_cache_solde_cli_niveau) solde_ultraLabel1.Text = " doit " + solde.ToString("0.00") + " €";
                        montant_ultraMaskedEdit1.Text = "";
                    }
                    else if (solde < 0) solde_ultraLabel1.Text = " créditeur de " + (-solde).ToString("0.00") + " €";
                    else
                    {
                        solde_ultraLabel1.Text = " COMPTE SOLDE";
                    }
                }
                if (Class_params.commVendeurReglement)
                {
                    // Preselects the vendor from the customer's first link row. With no link, the
                    // selection is cleared, so Valider makes the user choose one.
                    if (dataSet_clients.vendeur_client.Select("vc_client=" + cli_cred.cli_id).Length != 0) vendeurcomboBox1.SelectedValue = dataSet_clients.vendeur_client.Select("vc_client=" + cli_cred.cli_id)[0]["vc_vendeur"];
                    else vendeurcomboBox1.SelectedItem = null;//on met à nul le vendeur de ce client totalisé le vendeur null
                }
                // Leaves focus in the amount field; the return skips the cancel path below.
                ActiveControl = montant_ultraMaskedEdit1;
                return;

            }
            // Reached only when the customer dialog was not confirmed.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Dispose();
        }

        /// <summary>
        /// Second step, run from Return in the amount field or the OK button. It sends the typed
        /// amount to the payment-mode dialog and, on OK, fills a default label and reveals the
        /// confirmation panel.
        /// </summary>
        private void Reglement()
        {
            try
            {
                // The flag and the amount due are set on the shared dialog before each showing. An
                // empty or invalid amount makes ToDecimal throw, which is caught and reported
                // below.
                mode.forcerexactCasDro = true;
                mode.a_regler = Convert.ToDecimal(montant_ultraMaskedEdit1.Text);
                if (mode.ShowDialog() == DialogResult.OK)
                {
                    // The label defaults to the first payment line's text. If a bank posting is
                    // chosen, it becomes "VIRT " plus the bank name, for example "VIRT BNP".
                    lib_ultraTextEditor1.Text = mode.tab_regl[0].libelle;
                    if (mode.poste > 0 && mode.banque.Trim() != "") lib_ultraTextEditor1.Text = "VIRT " + mode.banque.Trim();
                    if (cli_cred.cc_detail.ToUpper() == "D")
                    {
                        lib_ultraTextEditor1.Text = "[nom du client]";
                    }
                    // The label, date and Valider controls become reachable only from here or from
                    // RegClient.
                    conf_panel1.Show();
                    lib_ultraTextEditor1.Focus();
                }
            }
            catch (Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and returns Cancel to the caller.
        /// </summary>
        private void Annuler()
        {
            try
            {
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Final step. It validates the label, amount and vendor, handles a payment from another
        /// customer's account and cheque details, optionally invoices the uninvoiced deliveries,
        /// then saves the cash movements. The form closes with OK only when the movements are
        /// saved.
        /// </summary>
        private void Valider()
        {
            try
            {
                // Each failed check shows a message, focuses the faulty control and returns
                // without saving anything.
                if (lib_ultraTextEditor1.Text.Trim() == "")
                {
                    MessageBox.Show("Il faut entrer un libellé pour l'encaissement ");
                    lib_ultraTextEditor1.Focus();
                    return;
                }
                if (montant_ultraMaskedEdit1.Text.Trim() == "" || Convert.ToDecimal(montant_ultraMaskedEdit1.Text) == 0)
                {
                    MessageBox.Show("Il faut entrer un montant non nul ! ");
                    montant_ultraMaskedEdit1.Focus();
                    return;
                }
                if (Class_params.commVendeurReglement && vendeurcomboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un vendeur !");
                    vendeurcomboBox1.Focus();
                    return;
                }
                // Paying from another customer's account needs an explicit Yes. Answering No
                // abandons the whole validation.
                if (cli_reg != null)
                {
                    if (MessageBox.Show("Voulez vous vraiment régler le crédit du client " + cli_cred.nom + " avec le compte du client " + cli_reg.nom + " ? ", "CONFIRMATION REGLEMENT PAR AUTRE COMPTE CLIENT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Makes sure at least one payment line exists and forces the first line to
                        // mode 1. If the list is empty, a line for the full amount labelled ESPECE
                        // is created.
                        if (mode.tab_regl == null) mode.tab_regl = new List<Reglement>();
                        if (mode.tab_regl.Count == 0) mode.tab_regl.Add(new Reglement(1, Convert.ToDecimal(montant_ultraMaskedEdit1.Text), "ESPECE", false, 0, 0));
                        else mode.tab_regl[0].mode = 1;
                    }
                    else return;
                }


                Class_cheq_encaiss cheq = null;
                // Cheque details are asked only when the first line is mode 2 and the
                // cheque-portfolio bypass parameter is off. A cancelled cheque dialog leaves cheq
                // null and the payment still goes ahead.
                if (mode.tab_regl[0].mode == 2 && !societe_parametres.FormParamsDivers.vente_non_cheque_portefeuille)
                {
                    Form_cheque_encaiss _f = new Form_cheque_encaiss(mode.tab_regl[0].montant);
                    if (_f.ShowDialog() == DialogResult.OK)
                    {
                        cheq = new Class_cheq_encaiss(_f.nom, _f.banq, _f.num_cheq, _f.echeance, _f.montant, 0, 0, _f.echange);
                    }
                }
                if (montant_ultraMaskedEdit1.Text.Trim() == "" || Convert.ToDecimal(montant_ultraMaskedEdit1.Text) == 0)
                {
                    MessageBox.Show("Vous devez entrer un montant non nul !");
                    montant_ultraMaskedEdit1.Focus();
                    return;
                }

                decimal sold = 0;
                // Total typed amount, used to decide on invoicing; for a single payment line it is
                // also the movement amount.
                sold = Convert.ToDecimal(montant_ultraMaskedEdit1.Text);
                //debut facturation
                bool fac = false;
                // Invoicing is offered only on a normal, connected till, when the amount equals
                // either the full balance or the not-yet-invoiced part, and that part is not zero.
                // Example: with a balance of 150 and 50 to invoice, typing 150 or 50 asks the
                // question, while 100 does not.
                if (!Class_params.caisse_deportee && !Class_params._degrade && (sold == solde || sold == a_facturer) && a_facturer != 0
                    && MessageBox.Show("Le montant réglé est égal au solde, voulez vous facturer ?", "FACTURATION ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    fac = true;
                }
                //fin facturation
                if (mode.tab_regl.Count == 1)
                {
                    // Single payment line: one cash movement carries the whole typed amount.
                    string vb = mode.tab_regl[0].libelle;
                    string va = mode.tab_regl[0].mode.ToString().Replace("&", ""); ;
                    DateTime mtt = DateTime.Now;
                    int nbe = 0;
                    string sfin = "";
                    // Modes above 1000 are stored as mode "V" with the number kept in sfin; for
                    // example, 1005 gives "V" and "1005".
                    if (mode.tab_regl[0].mode > 1000)
                    {
                        va = "V";
                        sfin = mode.tab_regl[0].mode.ToString();
                    }
                    string libl = lib_ultraTextEditor1.Text;
                    // The short label is cut to 25 characters. The full text from the editor is
                    // passed separately to the movement.
                    if (libl.Length > 25) libl = libl.Substring(0, 25);
                    //debut facturation
                    if (fac)
                    {
                        // Invoices in its own connection and transaction, before the cash movement
                        // is saved. Every command reuses bd.Cmd, so the parameters added along the
                        // way pile up and stay available to later statements.
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            bd.Cmd.Connection.Open();
                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                            bd.Cmd.Transaction = bd.Trans;

                            bd.AjouterParam("@fv_cli", cli_cred.cli_id);
                            //controle date modif le 08/04/2014
                            bd.Cmd.CommandText = "select min(v_date) from vente where  v_bl in  (select blv_id from bon_liv_vente where  blv_cli=@fv_cli and blv_fac is null)";
                            // Gets the oldest sale date among deliveries without an invoice.
                            // Comparing year*12+month blocks invoicing when that sale falls in an
                            // earlier month: month 11 gives Y*12+11, which is less than
                            // (Y+1)*12+1.
                            DateTime date_min = Convert.ToDateTime(bd.Cmd.ExecuteScalar());
                            if (date_min.Year * 12 + date_min.Month < DateTime.Today.Year * 12 + DateTime.Today.Month)
                            {
                                MessageBox.Show("Vous ne pouvez pas tout facturer d'un coup car il y a des ventes datant du " + date_min.ToShortDateString() + " qui ne sont pas facturées. Il faut les facturer dans le mois de la vente pour ne pas avoir de problème ", "FACTURATION ANNULEE");
                                // Rolls back and leaves Valider completely, so no cash movement is
                                // saved either.
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return;
                            }


                            int tab_max1 = 0;
                            try
                            {
                                // Invoice ids are numbered in one block per branch. For branch 3
                                // the range is 300000001 up to 400000001 excluded; an empty range
                                // gives 300000000, so after the increment below the first id is
                                // 300000001.
                                int dz = 100000000;
                                int min = Class_params._num_agence * dz + 1;
                                bd.AjouterParam("@mat", min);
                                bd.AjouterParam("@mat1", min + dz);
                                bd.Cmd.CommandText = "select max(fv_id) from facture_vente where fv_id>=@mat and fv_id<@mat1";
                                object max_id = bd.Cmd.ExecuteScalar();
                                tab_max1 = (max_id == null || max_id == DBNull.Value) ? min - 1 : Convert.ToInt32(max_id);
                            }
                            catch (Exception exp) { MessageBox.Show(exp.ToString()); }
                            // Next free id within this branch's block. If the max query fails, the
                            // error is shown and tab_max1 goes from 0 to 1.
                            tab_max1++;



                            string ins_fac_vent = "insert into facture_vente  " +
                                    " (fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,fv_type,fv_poste,fv_stock)  values " +
                                    "(@fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util,@fv_date_valid,@fv_type,@fv_poste,@fv_stock) ";

                            string upd_bl = "update bon_liv_vente set blv_fac=@fv_fac_num where blv_cli=@fv_cli and blv_fac is null ";
                            string upd_v = "update vente set v_fac=@fv_fac_num where v_bl in (select blv_id from bon_liv_vente where  blv_cli=@fv_cli and blv_fac is null)";
                            ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                            // The invoice number is computed inside the open transaction, with the
                            // current user loaded first.
                            int num_fac = Class_params.Calcule_fac_vente_num(DateTime.Today, bd);
                            bd.AjouterParam("@fv_id", tab_max1);
                            bd.AjouterParam("@fv_date", DateTime.Today);
                            bd.AjouterParam("@fv_fac_num", num_fac);
                            bd.AjouterParam("@fv_util", Utilisateur.Class_user._id);
                            bd.AjouterParam("@fv_date_valid", DateTime.Now);
                            bd.AjouterParam("@fv_type", "");//type facture normal
                            bd.AjouterParam("@fv_poste", Class_params.num_poste);
                            bd.AjouterParam("@fv_stock", 1);

                            bd.AjouterParam("@blv_id", System.DBNull.Value);


                            string l_fac = "FAC " + cli_cred.nom.Trim() + " " + cli_cred.prenom.Trim();
                            // Journal label "FAC name firstname", cut to 30 characters.
                            if (l_fac.Length > 30) l_fac = l_fac.Substring(0, 30);//modif le 06/02/2014
                            bd.AjouterParam("@ec_libelle", l_fac);
                            bd.AjouterParam("@ec_montant", System.DBNull.Value);
                            // Totals excluding tax and tax per VAT code over the uninvoiced
                            // deliveries. This must run before the updates below, which mark those
                            // deliveries as invoiced.
                            bd.Cmd.CommandText = " select  sum(v_ht) as ht, sum(v_tva) as tva , v_ctva, tva_taux,tva_libelle  " +
                                " from vente join tva on v_ctva=tva_id     " +
                                " where v_bl in (select blv_id from bon_liv_vente where  blv_cli = @fv_cli and blv_fac is null) group by v_ctva,tva_taux,tva_id,tva_libelle " +
                                " order by tva_taux asc,tva_id asc ";
                            DataTable cv = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(cv);
                            decimal mtt_detaille = 0;
                            List<ClassFonctions.MontantTtcTaux> tx = new List<ClassFonctions.MontantTtcTaux>();
                            // Builds one amount-with-tax entry per VAT rate and sums them into
                            // mtt_detaille. Example: rows of 100+20 and 50+2.75 give a total of
                            // 172.75.
                            foreach (DataRow rw in cv.Rows)
                            {
                                ClassFonctions.MontantTtcTaux m = new ClassFonctions.MontantTtcTaux(Convert.ToDecimal(rw["ht"]) + Convert.ToDecimal(rw["tva"]), Convert.ToDecimal(rw["tva_taux"]), Convert.ToDecimal(rw["ht"]), Convert.ToInt32(rw["v_ctva"]), Convert.ToDecimal(rw["ht"]) + Convert.ToDecimal(rw["tva"]));
                                tx.Add(m);
                                mtt_detaille += Convert.ToDecimal(rw["ht"]) + Convert.ToDecimal(rw["tva"]);
                            }
                            tx.Sort(new Comparison<ClassFonctions.MontantTtcTaux>(ClassFonctions.MontantTtcTaux.CompareTaux));//2OO9 05 07 on automatise le tri sur les taux
                            bd.AjouterParam("@agence", Class_agence.ag_id);
                            // Takes the signature of the branch's highest-numbered invoice, which
                            // links the new signature to the previous one. With none, the invoice
                            // is flagged as the first signed one.
                            bd.Cmd.CommandText = "select fv_signature from facture_vente where  fv_fac_num in (select max(fv_fac_num) from facture_vente where   fv_agence=@agence )";
                            DataTable dv = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dv);
                            string last_sign = "";
                            if (dv.Rows.Count > 0) last_sign = dv.Rows[0]["fv_signature"].ToString().Trim();

                            bd.AjouterParam("@fv_vendeur", System.DBNull.Value);
                            bd.AjouterParam("@fv_ref_bl", System.DBNull.Value);
                            bd.AjouterParam("@fv_escompte", System.DBNull.Value);
                            if (last_sign.Trim().Length == 0) bd.AjouterParam("@fv_1ere_sign", true);
                            else bd.AjouterParam("@fv_1ere_sign", false);
                            // Computes the new invoice's signature from the sorted rate totals,
                            // grand total, date, number, branch, station, company identity and the
                            // previous signature.
                            string s1 = ClassFonctions.SignFacture(tx, mtt_detaille, DateTime.Today, num_fac, Class_agence.ag_id, Class_params.num_poste, Class_societe._raison_sociale, Class_societe._cpost, Class_societe._numeroTVA, last_sign, Class_societe._nom_courant + " " + Program.maj);
                            bd.AjouterParam("@fv_signature", s1);
                            bd.Cmd.CommandText = "insert into facture_vente  " +
                                " (fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,  " +
                                " fv_type,fv_poste,fv_stock ,fv_vendeur,fv_ref_bl,fv_escompte,fv_num_imp, " +
                                " fv_signature,fv_agence,fv_1ere_sign )  values " +
                                "(@fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util,@fv_date_valid,  " +
                                " @fv_type,@fv_poste,@fv_stock ,@fv_vendeur,@fv_ref_bl, @fv_escompte,0, @fv_signature,@agence,@fv_1ere_sign  ) ";
                            // Creates the invoice row with the id, number, signature, branch and
                            // first-signature flag set above.
                            bd.Cmd.ExecuteNonQuery();
                            // Sales are updated before delivery notes on purpose. The sales update
                            // finds its rows through delivery notes whose invoice field is still
                            // null, so reversing the order would match nothing.
                            bd.Cmd.CommandText = upd_v;
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = upd_bl;
                            bd.Cmd.ExecuteNonQuery();

                            // Customer ledger debit on the sales journal, referencing the invoice
                            // number.
                            bd.Cmd.CommandText = "insert into ecriture_client " + "  (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,"
                                + " ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,"
                                + " ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag)  values " +
                                " (@fv_cli,@fv_date,'VE',null,@ec_libelle, " +
                                " @fv_fac_num,@ec_montant,'D',null,null," +
                                " @fv_util,@fv_date_valid,null,null,@ec_ag) ";

                            // With this parameter on, the command text is replaced, so the debit
                            // is written to ecriture_comptable under the customer's posting
                            // account instead.
                            if (Class_params.client_gene)
                            {
                                bd.Cmd.CommandText = "insert into ecriture_comptable " + "  (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,"
                                + " ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,"
                                + " ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag)  values " +
                                " (@ec_poste,@fv_date,'VE',null,@ec_libelle, " +
                                " @fv_fac_num,@ec_montant,'D',null,null," +
                                " @fv_util,@fv_date_valid,null,null,@ec_ag) ";
                                bd.AjouterParam("@ec_poste", cli_cred.cli_poste);
                            }




                            // The entry number goes into @ec_ag: it updates the existing parameter
                            // if an earlier step added it, otherwise it adds the parameter.
                            if (bd.Cmd.Parameters.Contains("@ec_ag")) bd.Cmd.Parameters["@ec_ag"].Value = ComptaPaye.Class_var.Calculer_num_ecriture(bd);
                            else bd.AjouterParam("@ec_ag", ComptaPaye.Class_var.Calculer_num_ecriture(bd));

                            // The debit equals the not-yet-invoiced amount and is written only
                            // when that amount is non-zero.
                            bd.Cmd.Parameters["@ec_montant"].Value = a_facturer;
                            if (bd.Cmd.Parameters.Contains("@ec_ag")) bd.Cmd.Parameters["@ec_ag"].Value = ComptaPaye.Class_var.Calculer_num_ecriture(bd);
                            else bd.AjouterParam("@ec_ag", ComptaPaye.Class_var.Calculer_num_ecriture(bd));
                            if (a_facturer != 0) bd.Cmd.ExecuteNonQuery();

                            // The invoice, sale and delivery-note updates and the ledger line
                            // become permanent together. Printing is offered only after the
                            // commit.
                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();
                            if (MessageBox.Show("Voulez vous éditer la facture ?", "EDITION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                Form_edit_fac f_fac = new Form_edit_fac(num_fac, true, null);
                                f_fac.Show();
                                f_fac.Imprimer(true);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure leaves the transaction uncommitted and reports the
                            // error. Valider then carries on and still saves the cash movement.
                            RecupErreur.ClassErreur.Erreur("Problème pour facturation.Opération de facturation annulée\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally { if (bd.Cmd.Connection.State == ConnectionState.Open) { bd.Cmd.Connection.Close(); } }
                    }
                    //fin facturation




                    int pos = Class_params.num_poste;
                    // In commission mode, the selected vendor id replaces the station number on
                    // the movement.
                    if (Class_params.commVendeurReglement && vendeurcomboBox1.SelectedItem != null) pos = Convert.ToInt16(vendeurcomboBox1.SelectedValue);
                    // Entry "E" for this customer, carrying the cheque details and the paying
                    // customer, if any. The form closes with OK only if Enregistrer succeeds.
                    Class_mvt_caisse mv_c = new Class_mvt_caisse("E", cli_cred.cli_id, sold, mtt, caisse, sous_caisse, Utilisateur.Class_user._id, libl, va, nbe, sfin, "", pos, vb, lib_ultraTextEditor1.Text) { infos_cheq = cheq, cli_reg = cli_reg };
                    if (mv_c.Enregistrer())
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
                else if (mode.tab_regl.Count > 1)
                {
                    // Several payment lines give one cash movement each, for that line's own
                    // amount.
                    bool ok = true;
                    foreach (Reglement reg in mode.tab_regl)
                    {
                        string vb = reg.libelle;
                        string va = reg.mode.ToString();
                        DateTime mtt = DateTime.Now;
                        int nbe = 0;
                        string sfin = "";
                        if (reg.mode > 1000)
                        {
                            va = "V";
                            sfin = reg.mode.ToString();
                        }
                        string libl = lib_ultraTextEditor1.Text;
                        if (libl.Length > 25) libl = libl.Substring(0, 25);
                        //debut facturation
                        int num_fac;
                        // Invoicing happens on the first line only, because fac is cleared
                        // straight away. It is the same sequence as in the single-line branch.
                        if (fac)
                        {
                            fac = false;
                            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            try
                            {
                                bd.Cmd.Connection.Open();
                                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                bd.Cmd.Transaction = bd.Trans;

                                bd.AjouterParam("@fv_cli", cli_cred.cli_id);
                                //controle date modif le 08/04/2014
                                bd.Cmd.CommandText = "select min(v_date) from vente where  v_bl in  (select blv_id from bon_liv_vente where  blv_cli=@fv_cli and blv_fac is null)";
                                DateTime date_min = Convert.ToDateTime(bd.Cmd.ExecuteScalar());
                                if (date_min.Year * 12 + date_min.Month < DateTime.Today.Year * 12 + DateTime.Today.Month)
                                {
                                    MessageBox.Show("Vous ne pouvez pas tout facturer d'un coup car il y a des ventes datant du " + date_min.ToShortDateString() + " qui ne sont pas facturées. Il faut les facturer dans le mois de la vente pour ne pas avoir de problème ", "FACTURATION ANNULEE");
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    // This exit happens during the first iteration, before any
                                    // movement of the loop has been saved.
                                    return;
                                }


                                int tab_max1 = 0;
                                try
                                {
                                    int dz = 100000000;
                                    int min = Class_params._num_agence * dz + 1;
                                    bd.AjouterParam("@mat", min);
                                    bd.AjouterParam("@mat1", min + dz);
                                    bd.Cmd.CommandText = "select max(fv_id) from facture_vente where fv_id>=@mat and fv_id<@mat1";
                                    object max_id = bd.Cmd.ExecuteScalar();
                                    tab_max1 = (max_id == null || max_id == DBNull.Value) ? min - 1 : Convert.ToInt32(max_id);
                                }
                                catch (Exception exp) { MessageBox.Show(exp.ToString()); }
                                tab_max1++;



                                string ins_fac_vent = "insert into facture_vente  " +
                                        " (fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,fv_type,fv_poste,fv_stock)  values " +
                                        "(@fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util,@fv_date_valid,@fv_type,@fv_poste,@fv_stock) ";

                                string upd_bl = "update bon_liv_vente set blv_fac=@fv_fac_num where blv_cli=@fv_cli and blv_fac is null ";
                                string upd_v = "update vente set v_fac=@fv_fac_num where v_bl in (select blv_id from bon_liv_vente where  blv_cli=@fv_cli and blv_fac is null)";
                                ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                                num_fac = Class_params.Calcule_fac_vente_num(DateTime.Today, bd);
                                bd.AjouterParam("@fv_id", tab_max1);
                                bd.AjouterParam("@fv_date", DateTime.Today);
                                bd.AjouterParam("@fv_fac_num", num_fac);
                                bd.AjouterParam("@fv_util", Utilisateur.Class_user._id);
                                bd.AjouterParam("@fv_date_valid", DateTime.Now);
                                bd.AjouterParam("@fv_type", "");//type facture normal
                                bd.AjouterParam("@fv_poste", Class_params.num_poste);
                                bd.AjouterParam("@fv_stock", 1);

                                bd.AjouterParam("@blv_id", System.DBNull.Value);


                                string l_fac = "FAC " + cli_cred.nom.Trim() + " " + cli_cred.prenom.Trim();
                                if (l_fac.Length > 30) l_fac = l_fac.Substring(0, 30);//modif le 06/02/2014
                                bd.AjouterParam("@ec_libelle", l_fac);
                                bd.AjouterParam("@ec_montant", System.DBNull.Value);
                                bd.Cmd.CommandText = " select  sum(v_ht) as ht, sum(v_tva) as tva , v_ctva, tva_taux,tva_libelle  " +
                                    " from vente join tva on v_ctva=tva_id     " +
                                    " where v_bl in (select blv_id from bon_liv_vente where  blv_cli = @fv_cli and blv_fac is null) group by v_ctva,tva_taux,tva_id,tva_libelle " +
                                    " order by tva_taux asc,tva_id asc ";
                                DataTable cv = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(cv);
                                decimal mtt_detaille = 0;
                                List<ClassFonctions.MontantTtcTaux> tx = new List<ClassFonctions.MontantTtcTaux>();
                                foreach (DataRow rw in cv.Rows)
                                {
                                    ClassFonctions.MontantTtcTaux m = new ClassFonctions.MontantTtcTaux(Convert.ToDecimal(rw["ht"]) + Convert.ToDecimal(rw["tva"]), Convert.ToDecimal(rw["tva_taux"]), Convert.ToDecimal(rw["ht"]), Convert.ToInt32(rw["v_ctva"]), Convert.ToDecimal(rw["ht"]) + Convert.ToDecimal(rw["tva"]));
                                    tx.Add(m);
                                    mtt_detaille += Convert.ToDecimal(rw["ht"]) + Convert.ToDecimal(rw["tva"]);
                                }
                                tx.Sort(new Comparison<ClassFonctions.MontantTtcTaux>(ClassFonctions.MontantTtcTaux.CompareTaux));//2OO9 05 07 on automatise le tri sur les taux
                                bd.AjouterParam("@agence", Class_agence.ag_id);
                                bd.Cmd.CommandText = "select fv_signature from facture_vente where  fv_fac_num in (select max(fv_fac_num) from facture_vente where   fv_agence=@agence )";
                                DataTable dv = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dv);
                                string last_sign = "";
                                if (dv.Rows.Count > 0) last_sign = dv.Rows[0]["fv_signature"].ToString().Trim();

                                bd.AjouterParam("@fv_vendeur", System.DBNull.Value);
                                bd.AjouterParam("@fv_ref_bl", System.DBNull.Value);
                                bd.AjouterParam("@fv_escompte", System.DBNull.Value);
                                if (last_sign.Trim().Length == 0) bd.AjouterParam("@fv_1ere_sign", true);
                                else bd.AjouterParam("@fv_1ere_sign", false);
                                string s1 = ClassFonctions.SignFacture(tx, mtt_detaille, DateTime.Today, num_fac, Class_agence.ag_id, Class_params.num_poste, Class_societe._raison_sociale, Class_societe._cpost, Class_societe._numeroTVA, last_sign, Class_societe._nom_courant + " " + Program.maj);
                                bd.AjouterParam("@fv_signature", s1);
                                bd.Cmd.CommandText = "insert into facture_vente  " +
                                    " (fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,  " +
                                    " fv_type,fv_poste,fv_stock ,fv_vendeur,fv_ref_bl,fv_escompte,fv_num_imp, " +
                                    " fv_signature,fv_agence,fv_1ere_sign )  values " +
                                    "(@fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util,@fv_date_valid,  " +
                                    " @fv_type,@fv_poste,@fv_stock ,@fv_vendeur,@fv_ref_bl, @fv_escompte,0, @fv_signature,@agence,@fv_1ere_sign  ) ";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = upd_v;
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = upd_bl;
                                bd.Cmd.ExecuteNonQuery();
                                // Customer ledger debit for the invoice; this branch writes it
                                // only to ecriture_client.
                                bd.Cmd.CommandText = "insert into ecriture_client " + "  (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,"
                                         + " ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,"
                                         + " ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag)  values " +
                                         " (@fv_cli,@fv_date,'VE',null,@ec_libelle, " +
                                         " @fv_fac_num,@ec_montant,'D',null,null," +
                                         " @fv_util,@fv_date_valid,null,null,@ec_ag) ";




                                if (bd.Cmd.Parameters.Contains("@ec_ag")) bd.Cmd.Parameters["@ec_ag"].Value = ComptaPaye.Class_var.Calculer_num_ecriture(bd);
                                else bd.AjouterParam("@ec_ag", ComptaPaye.Class_var.Calculer_num_ecriture(bd));

                                bd.Cmd.Parameters["@ec_montant"].Value = a_facturer;
                                if (bd.Cmd.Parameters.Contains("@ec_ag")) bd.Cmd.Parameters["@ec_ag"].Value = ComptaPaye.Class_var.Calculer_num_ecriture(bd);
                                else bd.AjouterParam("@ec_ag", ComptaPaye.Class_var.Calculer_num_ecriture(bd));
                                if (a_facturer != 0) bd.Cmd.ExecuteNonQuery();

                                bd.Trans.Commit();
                                bd.Cmd.Connection.Close();
                                if (MessageBox.Show("Voulez vous éditer la facture ?", "EDITION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    Form_edit_fac f_fac = new Form_edit_fac(num_fac, true, null);
                                    f_fac.Show();
                                    f_fac.Imprimer(true);
                                }
                            }
                            catch (Exception ex)
                            {
                                RecupErreur.ClassErreur.Erreur("Problème pour facturation.Opération de facturation annulée\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            }
                            finally { if (bd.Cmd.Connection.State == ConnectionState.Open) { bd.Cmd.Connection.Close(); } }
                        }
                        //fin facturation




                        int pos = Class_params.num_poste;
                        // Every movement in the loop gets the same vendor, cheque details and
                        // paying customer.
                        if (Class_params.commVendeurReglement && vendeurcomboBox1.SelectedItem != null) pos = Convert.ToInt16(vendeurcomboBox1.SelectedValue);
                        // Uses this line's own amount instead of the typed total. Example: 100
                        // split as 60 and 40 gives two movements of 60 and 40.
                        sold = reg.montant;
                        Class_mvt_caisse mv_c = new Class_mvt_caisse("E", cli_cred.cli_id, sold, mtt, caisse, sous_caisse, Utilisateur.Class_user._id, libl, va.Replace("&", ""), nbe, sfin, "", pos, vb, lib_ultraTextEditor1.Text) { infos_cheq = cheq, cli_reg = cli_reg };
                        // A failed save marks the batch as failed but the loop still tries the
                        // remaining lines. The form closes with OK only if every save succeeded.
                        if (!mv_c.Enregistrer())
                        {
                            ok = false;
                        }
                    }
                    if (ok) DialogResult = DialogResult.OK;
                }


            }
            catch (Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Alternative to Reglement: picks another customer whose account pays this debt. It sets
        /// cli_reg and a "REG name" label, then reveals the confirmation panel.
        /// </summary>
        private void RegClient()
        {
            try
            {
                using (Form_fiche_client_credit f_cli = new Form_fiche_client_credit(true, false, -1))
                {
                    if (f_cli.ShowDialog() == DialogResult.OK)
                    {
                        lib_ultraTextEditor1.Text = "REG " + f_cli.nom_cli;
                        cli_reg = new Class_client_credit(f_cli.num_cli, null);
                        conf_panel1.Show();
                        lib_ultraTextEditor1.Focus();
                    }
                }
            }
            catch (Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_encaiss_cred_cli_Load(object sender, EventArgs e)
        {
            // The button for paying from another customer's account is shown only when the
            // matching sales parameter is on.
            if (societe_parametres.FormParamsDivers.vente_reglement_client_credit) cli_ultraButton1.Visible = true;
            else cli_ultraButton1.Visible = false;
        }

        private void montant_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {

            // Return opens the payment-mode step.
            if (e.KeyCode == Keys.Return)
            {
                Reglement();
            }
            else if ((e.KeyData == Keys.OemPeriod || e.KeyCode == Keys.OemSemicolon))
            {
                // The period and semicolon keys are swallowed and a comma is typed instead, so the
                // decimal separator is always a comma.
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{,}");
            }
        }

        private void montant_ok_ultraButton1_Click(object sender, EventArgs e)
        {
            Reglement();
        }

        private void lib_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return only moves focus to Valider; the user still has to press it.
            if (e.KeyCode == Keys.Return)
            {
                valid_ultraButton1.Focus();
            }
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void montant_ultraMaskedEdit1_Enter(object sender, EventArgs e)
        {

        }

        private void montant_ultraMaskedEdit1_TextChanged(object sender, EventArgs e)
        {
            // Replaces every period with a comma in the amount text.
            montant_ultraMaskedEdit1.Text = montant_ultraMaskedEdit1.Text.Replace(".", ",");
        }


        private void montant_ultraMaskedEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void montant_ultraMaskedEdit1_Enter_1(object sender, EventArgs e)
        {
            // Selects the whole amount on entry so that typing replaces it.
            montant_ultraMaskedEdit1.SelectAll();
        }

        private void Form_encaiss_espece_Activated(object sender, EventArgs e)
        {
            try
            {
                // On touch screens the form is pinned to the top-left corner, and the on-screen
                // keyboard is started unless the setting for touch without a keyboard is on.
                if (Class_params._tactile)
                {
                    Top = 0;
                    Left = 0;
                    if (!societe_parametres.FormParamsDivers.tactile_sans_clavier) BraleZo.Variables.Class_constantes.lancer_thread_clavier(false);
                }

            }
            catch (Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        private void Form_encaiss_cred_cli_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview lets the form see Escape from any control. After confirmation the
                // form is disposed without setting a dialog result.
                if (e.KeyCode == Keys.Escape && MessageBox.Show("Êtes vus sûr(e) de vouloir annuler ce mouvement de caisse ?", "ANNULATION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) Dispose();
            }
            catch (Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        private void date_val_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return in the value date moves focus to Valider.
                if (e.KeyCode == Keys.Return) valid_ultraButton1.Focus();

            }
            catch (Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void vendeurcomboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in the vendor list moves focus to Valider.
            if (e.KeyCode == Keys.Return) valid_ultraButton1.Focus();
        }

        private void cli_ultraButton1_Click(object sender, EventArgs e)
        {
            RegClient();
        }
    }
}
