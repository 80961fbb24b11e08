/*
 * Prepares and records factoring remittances (remises) of sales invoices. Raz loads the emitter
 * parameters and the saved remises, which liste_ultraGrid shows with their elements as a child
 * band. Charger reads the validated, not yet transferred invoices of factoring clients from a
 * start date into the field dt and builds unsaved remise rows in ultraGrid1. Enregistrer writes
 * those rows in one transaction, adds accounting entries and marks the invoices, then
 * Genere_fichier and Genere_bordereau produce the export file and the slip. The static flag sgf
 * switches between one combined remise with a CSV layout and separate invoice and credit-note
 * remises with a fixed-width layout.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.COMPTA.affacturage
{
    public partial class Form_affacturage : Form
    {
        /// <summary>
        /// Result of the last Charger query. Enregistrer saves nothing while it has no rows, so
        /// Charger must run first.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// DataTable.Select filter for invoices: positive amount and type other than 'A'. A row
        /// with mt 120 and type 'F' matches, while a row with mt 0 matches neither filter.
        /// </summary>
        string filtre_fac = "mt>0 and fv_type<>'A'";
        /// <summary>
        /// Filter for credit notes: a negative amount or type 'A'. Rows with mt -50, or with type
        /// 'A' and mt 30, match this filter and never filtre_fac, so no row falls into both sets.
        /// </summary>
        string filtre_avoir = "mt<0 or fv_type='A'";
        bool compta = false;
        /// <summary>
        /// When true, credit notes go under the invoice remise and the file uses the CSV layout.
        /// When false, they get their own remise and the semicolon fixed-width layout. Being
        /// static, the value is shared by every instance of the form.
        /// </summary>
        public static bool sgf = true;
        public Form_affacturage()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the colouring works on controls that must
            // already exist.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Reloads the form's data and empties the pending grid. It runs on load, after a save and
        /// after the parameter dialog closes.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Emptied before filling, so the emitter combo and the later reads of Rows[0] only
                // see the current parameters.
                dataSet_affacturage.param_affacturage.Clear();
                this.param_affacturageTableAdapter.FillBy_lib(dataSet_affacturage.param_affacturage);

                // These two tables feed liste_ultraGrid, where the elements appear as the child
                // band of each remise.
                this.affacturageTableAdapter.Fill(this.dataSet_affacturage.affacturage);
                this.elem_affacturageTableAdapter.Fill(this.dataSet_affacturage.elem_affacturage);
                // Each parent row's child rows are deleted before the parent row. Delete(false)
                // removes each row without a confirmation prompt.
                while (ultraGrid1.Rows.Count > 0)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow ligne = ultraGrid1.Rows[0];
                    while (ligne.ChildBands[0].Rows.Count > 0)
                    {
                        ligne.ChildBands[0].Rows[0].Delete(false);
                    }
                    ligne.Delete(false);
                }
                BD.ClassBD myBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    // The start date defaults to the date of the latest saved remise.
                    myBD.Cmd.CommandText = "select max(aff_date) from affacturage";
                    myBD.Cmd.Connection.Open();
                    // When the table is empty, ExecuteScalar returns DBNull and Convert.ToDateTime
                    // throws. The empty catch then leaves the editor on its current date.
                    deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime(myBD.Cmd.ExecuteScalar()).Date;
                }
                catch (Exception)
                {
                }
                finally
                {
                    myBD.Cmd.Connection.Close();
                }
            }
            catch (Exception Err)
            {
                RecupErreur.ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + Class_var._numver);
            }
        }
        /// <summary>
        /// Builds the pending remise rows in ultraGrid1 from the invoices found. Parent rows take
        /// aff_id 0 for invoices and 1 for credit notes. Enregistrer reads that value to pick the
        /// branch, and replaces it with the real number when it saves.
        /// </summary>
        private void Charger()
        {
            try
            {
                BD.ClassBD myBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                myBD.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // Selects invoices of clients flagged cc_afacturage='O' that are not detail
                // accounts. The invoice must be numbered above 1000, validated, not yet
                // transferred ('F') and dated on or after @deb. mt is the sum of ht+tva over the
                // sale lines that carry the invoice number.
                myBD.Cmd.CommandText = " select cc_id,pers_nom+' '+pers_prenom as client,fv_fac_num,fv_type,fv_date, (select sum(v_ht+v_tva) from vente where v_fac=fv_fac_num) as mt " +
                " from facture_vente join client_credit on fv_cli=cc_id and (cc_detail is null or cc_detail<>'D') and cc_afacturage='O' " +
                " and fv_fac_num>1000 and fv_date_valid is not null and (fv_transf is null or fv_transf<>'F') and fv_date>=@deb " +
                " join personne on pers_id=cc_pers order by fv_date asc,fv_cli asc ";
                // Replaced on every call, so a second search discards the first result. Rows
                // already added to ultraGrid1 are removed here too, without calling Raz.
                dt = new System.Data.DataTable();
                while (ultraGrid1.Rows.Count > 0)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow ancienne = ultraGrid1.Rows[0];
                    while (ancienne.ChildBands[0].Rows.Count > 0)
                    {
                        ancienne.ChildBands[0].Rows[0].Delete(false);
                    }
                    ancienne.Delete(false);
                }
                myBD.DataAdapter.SelectCommand = myBD.Cmd;
                myBD.DataAdapter.Fill(dt);
                Infragistics.Win.UltraWinGrid.UltraGridRow ligne = null;
                decimal mt = 0;
                // With no rows found the grid stays empty and the save button keeps its current
                // visibility.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Aucune facture trouvée !");
                    return;
                }
                // In sgf mode the invoice parent is created even when only credit notes exist. The
                // credit-note elements then attach to that same remise when saving.
                if (dt.Select(filtre_fac).Length != 0 || (sgf && dt.Select(filtre_avoir).Length != 0))
                {
                    ligne = ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    ligne.Cells["aff_id"].Value = 0;
                    ligne.Cells["aff_emetteur"].Value = emtteur_comboBox1.SelectedValue;
                    ligne.Cells["aff_date"].Value = DateTime.Today;
                    ligne.Cells["aff_total"].Value = 0;
                    ligne.Cells["aff_type"].Value = "F";
                    decimal total = 0;
                    // Each matching invoice becomes a child row with eaff_type "F". Its amount is
                    // added to the parent total, so invoices of 120 and 80 give 200.
                    foreach (System.Data.DataRow l in dt.Select(filtre_fac))
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridRow l1 = ligne.ChildBands[0].Band.AddNew();
                        l1.Cells["eaff_id"].Value = 0;
                        l1.Cells["eaff_cli"].Value = l["cc_id"];
                        l1.Cells["Client"].Value = l["client"];
                        l1.Cells["eaff_num_fac"].Value = l["fv_fac_num"];
                        l1.Cells["eaff_date_fac"].Value = l["fv_date"];
                        l1.Cells["eaff_mt_fac"].Value = Convert.ToDecimal(l["mt"]);
                        l1.Cells["eaff_type"].Value = "F";
                        total += Convert.ToDecimal(l["mt"]);
                    }
                    // mt keeps the invoice total so that the credit notes can be netted from it
                    // when sgf is set.
                    ligne.Cells["aff_total"].Value = total;
                    mt = total;
                }
                if (dt.Select(filtre_avoir).Length != 0)
                {
                    // Without sgf, the credit notes become a second remise, and Enregistrer then
                    // writes a second file.
                    if (!sgf)
                        MessageBox.Show("Attention avoirs trouvés , vous aurez 2 fichiers a envoyer !");
                    Infragistics.Win.UltraWinGrid.UltraGridRow ligne1 = ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    ligne1.Cells["aff_id"].Value = 1;
                    ligne1.Cells["aff_emetteur"].Value = emtteur_comboBox1.SelectedValue;
                    ligne1.Cells["aff_date"].Value = DateTime.Today;
                    ligne1.Cells["aff_total"].Value = 0;
                    ligne1.Cells["aff_type"].Value = "A";
                    decimal total = 0;
                    // Credit-note amounts are negated, so a row with mt -50 is stored and totalled
                    // as 50.
                    foreach (System.Data.DataRow l in dt.Select(filtre_avoir))
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridRow l1 = ligne1.ChildBands[0].Band.AddNew();
                        l1.Cells["eaff_id"].Value = 1;
                        l1.Cells["eaff_cli"].Value = l["cc_id"];
                        l1.Cells["Client"].Value = l["client"];
                        l1.Cells["eaff_num_fac"].Value = l["fv_fac_num"];
                        l1.Cells["eaff_date_fac"].Value = l["fv_date"];
                        l1.Cells["eaff_mt_fac"].Value = -Convert.ToDecimal(l["mt"]);
                        l1.Cells["eaff_type"].Value = "A";
                        total += -Convert.ToDecimal(l["mt"]);
                    }
                    ligne1.Cells["aff_total"].Value = total;
                    // With invoices of 200 and credit notes of 50, mt ends at 150.
                    mt -= total;
                }
                // In sgf mode the invoice parent carries the net amount, 150 in the example, while
                // the credit-note parent keeps 50.
                if (sgf)
                {
                    ligne.Cells["aff_total"].Value = mt;
                }
                // The save button becomes visible only once a search has produced rows.
                enr_toolStripButton4.Visible = true;
            }
            catch (Exception Err)
            {
                RecupErreur.ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + Class_var._numver);
            }
        }
        /// <summary>
        /// Saves every parent row of ultraGrid1 with its children in one transaction. The inserts
        /// go into affacturage and elem_affacturage, the invoices are marked as transferred, and,
        /// when the factor account is set, accounting entries are written. After the commit it
        /// generates the file and slip for each new remise number.
        /// </summary>
        private void Enregistrer()
        {
            BD.ClassBD myBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Nothing happens unless Charger has filled dt.
                if (dt.Rows.Count > 0)
                {
                    myBD.Cmd.Connection.Open();
                    // Every insert and update below runs in this transaction, so a DbException
                    // rolls the whole save back.
                    myBD.Trans = myBD.Cmd.Connection.BeginTransaction();
                    myBD.Cmd.Transaction = myBD.Trans;
                    BD.ClassBD.ChargerUtilCour(myBD, Utilisateur.Class_user._id);

                    // The new number is the current maximum plus one. On an empty table the case
                    // expression gives 0, so the first remise gets 1.
                    myBD.Cmd.CommandText = "select case when max(aff_id) is null then 0 else max(aff_id) end from affacturage ";
                    int numaff = Convert.ToInt32(myBD.Cmd.ExecuteScalar());
                    // aff1 receives the invoice remise number and aff2 the credit-note remise
                    // number. A value of 0 means that no such remise was saved, and the
                    // post-commit steps test for this.
                    int aff1 = 0;
                    int aff2 = 0;

                    // All parameters are declared once with placeholders. Each branch then only
                    // overwrites the values it needs before switching CommandText.
                    myBD.AjouterParam("@aff_emetteur", emtteur_comboBox1.SelectedValue);
                    myBD.AjouterParam("@aff_id", DBNull.Value);
                    myBD.AjouterParam("@aff_date", DateTime.Today);
                    myBD.AjouterParam("@aff_total", DBNull.Value);
                    myBD.AjouterParam("@aff_type", DBNull.Value);

                    myBD.AjouterParam("@eaff_cli", DBNull.Value);
                    myBD.AjouterParam("@eaff_num_fac", DBNull.Value);
                    myBD.AjouterParam("@eaff_date_fac", DBNull.Value);
                    myBD.AjouterParam("@eaff_mt_fac", DBNull.Value);
                    // ch1 inserts the remise header and ch2 inserts an element without type or
                    // remise date. ch3 also stores eaff_type and eaff_date_remise, and ch4 flags
                    // the invoice with fv_transf='F' so the Charger query no longer returns it.
                    string ch1 = "insert into affacturage (aff_emetteur,aff_id,aff_date,aff_total,aff_type ) values (@aff_emetteur,@aff_id,@aff_date,@aff_total,@aff_type )";
                    string ch2 = " insert into elem_affacturage (eaff_id,eaff_cli,eaff_num_fac,eaff_date_fac,eaff_mt_fac)  values (@aff_id,@eaff_cli,@eaff_num_fac,@eaff_date_fac,@eaff_mt_fac) ";
                    string ch3 = " insert into elem_affacturage (eaff_id,eaff_cli,eaff_num_fac,eaff_date_fac,eaff_mt_fac,eaff_type,eaff_date_remise)  values (@aff_id,@eaff_cli,@eaff_num_fac,@eaff_date_fac,@eaff_mt_fac,@eaff_type,@eaff_date_remise) ";
                    string ch4 = " update facture_vente set fv_transf='F' where fv_fac_num=@eaff_num_fac ";

                    // ch5 posts to a client account (ecriture_client). ch5b posts to a general
                    // ledger account (ecriture_comptable).
                    string ch5 = "insert into ecriture_client (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag) values (@ec_client,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle,@ec_ref,@ec_montant, @ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util,@ec_exo_cpt,@ec_lt,@ec_ag)";
                    string ch5b = "insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag) values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle,@ec_ref,@ec_montant, @ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util,@ec_exo_cpt,@ec_lt,@ec_ag)";

                    myBD.AjouterParam("@ec_client", DBNull.Value);
                    myBD.AjouterParam("@ec_poste", DBNull.Value);
                    myBD.AjouterParam("@ec_date_ecr", DateTime.Today);
                    myBD.AjouterParam("@ec_journal", "OD");
                    myBD.AjouterParam("@ec_code_ana", DBNull.Value);
                    myBD.AjouterParam("@ec_libelle", DBNull.Value);
                    myBD.AjouterParam("@ec_ref", DBNull.Value);
                    myBD.AjouterParam("@ec_montant", DBNull.Value);
                    myBD.AjouterParam("@ec_deb_cred", DBNull.Value);
                    myBD.AjouterParam("@ec_lettrage", DBNull.Value);
                    myBD.AjouterParam("@ec_date_let", DBNull.Value);
                    myBD.AjouterParam("@ec_util", DBNull.Value);
                    myBD.AjouterParam("@ec_date_util", DBNull.Value);
                    myBD.AjouterParam("@ec_exo_cpt", DBNull.Value);
                    myBD.AjouterParam("@ec_lt", DBNull.Value);
                    // Computed once, so every entry written by this save shares the same @ec_ag
                    // value.
                    myBD.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(myBD));

                    // Parent rows are visited in the order Charger added them: the invoice row
                    // (aff_id 0) first, then the credit-note row (aff_id 1).
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow l in ultraGrid1.Rows)
                    {
                        if (sgf)
                        {
                            // aff_id 0 marks the invoice parent built by Charger.
                            if (Convert.ToInt32(l.Cells["aff_id"].Value) == 0)
                            {
                                myBD.AjouterParam("@eaff_type", "F");
                                myBD.AjouterParam("@eaff_date_remise", DateTime.Today);
                                aff1 = numaff + 1;
                                myBD.Cmd.Parameters["@aff_id"].Value = aff1;
                                // In sgf mode the header type is left empty. The file instead
                                // takes the type from each element's eaff_type.
                                myBD.Cmd.Parameters["@aff_type"].Value = "";
                                myBD.Cmd.Parameters["@aff_total"].Value = Convert.ToDecimal(l.Cells["aff_total"].Value);
                                myBD.Cmd.CommandText = ch1;
                                myBD.Cmd.ExecuteNonQuery();

                                // Entries are written only when the first row of param_affacturage
                                // loaded by Raz has a non-blank pa_compte_factor.
                                if (dataSet_affacturage.param_affacturage.Rows[0]["pa_compte_factor"].ToString().Trim() != "")
                                {
                                    // The remise total is debited on the factor account. The same
                                    // amount is then credited on the central client account, so
                                    // the two lines balance.
                                    myBD.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(dataSet_affacturage.param_affacturage.Rows[0]["pa_compte_factor"]);
                                    myBD.Cmd.Parameters["@ec_libelle"].Value = "AFFACTURAGE FACTURES";
                                    myBD.Cmd.Parameters["@ec_ref"].Value = aff1.ToString();
                                    myBD.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(l.Cells["aff_total"].Value);
                                    myBD.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    myBD.Cmd.CommandText = ch5b;
                                    myBD.Cmd.ExecuteNonQuery();

                                    myBD.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(l.Cells["aff_total"].Value);
                                    myBD.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    myBD.Cmd.Parameters["@ec_poste"].Value = Class_parametres.poste_client_centralisateur;
                                    myBD.Cmd.ExecuteNonQuery();

                                }



                                // Each element is stored under aff1, its invoice is marked as
                                // transferred, and the invoice amount is credited to that client's
                                // account.
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow l1 in l.ChildBands[0].Rows)
                                {
                                    myBD.Cmd.Parameters["@eaff_cli"].Value = Convert.ToInt32(l1.Cells["eaff_cli"].Value);
                                    myBD.Cmd.Parameters["@eaff_num_fac"].Value = Convert.ToInt32(l1.Cells["eaff_num_fac"].Value);
                                    myBD.Cmd.Parameters["@eaff_date_fac"].Value = Convert.ToDateTime(l1.Cells["eaff_date_fac"].Value); ;
                                    myBD.Cmd.Parameters["@eaff_mt_fac"].Value = Convert.ToDecimal(l1.Cells["eaff_mt_fac"].Value);
                                    myBD.Cmd.CommandText = ch2;
                                    if (sgf)
                                    {
                                        myBD.Cmd.CommandText = ch3;
                                    }
                                    myBD.Cmd.ExecuteNonQuery();
                                    myBD.Cmd.CommandText = ch4;
                                    myBD.Cmd.ExecuteNonQuery();
                                    if (dataSet_affacturage.param_affacturage.Rows[0]["pa_compte_factor"].ToString().Trim() != "")
                                    {
                                        myBD.Cmd.CommandText = ch5;
                                        myBD.Cmd.Parameters["@ec_client"].Value = Convert.ToInt32(l1.Cells["eaff_cli"].Value);
                                        myBD.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(l1.Cells["eaff_mt_fac"].Value);
                                        myBD.Cmd.Parameters["@ec_libelle"].Value = "AFFACTURAGE F " + l1.Cells["eaff_num_fac"].Value.ToString();
                                        myBD.Cmd.Parameters["@ec_ref"].Value = aff1.ToString();
                                        myBD.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                        myBD.Cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                            else
                            {
                                // The credit-note parent inserts no header. Its elements reuse the
                                // @aff_id value left by the invoice parent, so they join remise
                                // aff1.
                                myBD.AjouterParam("@eaff_type", "A");
                                // The aggregate entries are skipped once an invoice remise exists,
                                // because that remise's total already nets the credit notes.
                                if (aff1 == 0 && dataSet_affacturage.param_affacturage.Rows[0]["pa_compte_factor"].ToString().Trim() != "")
                                {
                                    myBD.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(dataSet_affacturage.param_affacturage.Rows[0]["pa_compte_factor"]);
                                    myBD.Cmd.Parameters["@ec_date_ecr"].Value = DateTime.Today;
                                    myBD.Cmd.Parameters["@ec_journal"].Value = "OD";
                                    myBD.Cmd.Parameters["@ec_libelle"].Value = "AFFACTURAGE AVOIRS";
                                    myBD.Cmd.Parameters["@ec_ref"].Value = aff1.ToString();
                                    myBD.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(l.Cells["aff_total"].Value);
                                    myBD.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    myBD.Cmd.CommandText = ch5b;
                                    myBD.Cmd.ExecuteNonQuery();

                                    myBD.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(l.Cells["aff_total"].Value);
                                    myBD.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    myBD.Cmd.Parameters["@ec_poste"].Value = Class_parametres.poste_client_centralisateur;
                                    myBD.Cmd.ExecuteNonQuery();
                                }
                                // Credit-note elements use ch3 so they keep eaff_type "A" and the
                                // remise date. Each amount is debited back to the client's
                                // account.
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow l1 in l.ChildBands[0].Rows)
                                {
                                    myBD.Cmd.Parameters["@eaff_cli"].Value = Convert.ToInt32(l1.Cells["eaff_cli"].Value);
                                    myBD.Cmd.Parameters["@eaff_num_fac"].Value = Convert.ToInt32(l1.Cells["eaff_num_fac"].Value);
                                    myBD.Cmd.Parameters["@eaff_date_fac"].Value = Convert.ToDateTime(l1.Cells["eaff_date_fac"].Value); ;
                                    myBD.Cmd.Parameters["@eaff_mt_fac"].Value = Convert.ToDecimal(l1.Cells["eaff_mt_fac"].Value);
                                    myBD.Cmd.CommandText = ch3;
                                    myBD.Cmd.ExecuteNonQuery();
                                    myBD.Cmd.CommandText = ch4;
                                    myBD.Cmd.ExecuteNonQuery();
                                    if (dataSet_affacturage.param_affacturage.Rows[0]["pa_compte_factor"].ToString().Trim() != "")
                                    {
                                        myBD.Cmd.CommandText = ch5;
                                        myBD.Cmd.Parameters["@ec_client"].Value = Convert.ToInt32(l1.Cells["eaff_cli"].Value);
                                        myBD.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(l1.Cells["eaff_mt_fac"].Value);
                                        myBD.Cmd.Parameters["@ec_libelle"].Value = "AFFACTURAGE A " + l1.Cells["eaff_num_fac"].Value.ToString();
                                        myBD.Cmd.Parameters["@ec_ref"].Value = aff1.ToString();
                                        myBD.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                        myBD.Cmd.ExecuteNonQuery();
                                    }
                                }
                            }

                        }
                        else
                        {
                            // Without sgf, the invoice remise gets type "F" and its elements are
                            // inserted with ch2.
                            if (Convert.ToInt32(l.Cells["aff_id"].Value) == 0)
                            {
                                aff1 = numaff + 1;
                                myBD.Cmd.Parameters["@aff_id"].Value = aff1;
                                myBD.Cmd.Parameters["@aff_type"].Value = "F";
                                myBD.Cmd.Parameters["@aff_total"].Value = Convert.ToDecimal(l.Cells["aff_total"].Value);
                                myBD.Cmd.CommandText = ch1;
                                myBD.Cmd.ExecuteNonQuery();
                                if (dataSet_affacturage.param_affacturage.Rows[0]["pa_compte_factor"].ToString().Trim() != "")
                                {
                                    myBD.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(dataSet_affacturage.param_affacturage.Rows[0]["pa_compte_factor"]);
                                    myBD.Cmd.Parameters["@ec_libelle"].Value = "AFFACTURAGE FACTURES";
                                    myBD.Cmd.Parameters["@ec_ref"].Value = aff1.ToString();
                                    myBD.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(l.Cells["aff_total"].Value);
                                    myBD.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    myBD.Cmd.CommandText = ch5b;
                                    myBD.Cmd.ExecuteNonQuery();

                                    myBD.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(l.Cells["aff_total"].Value);
                                    myBD.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    myBD.Cmd.Parameters["@ec_poste"].Value = Class_parametres.poste_client_centralisateur;
                                    myBD.Cmd.ExecuteNonQuery();

                                }

                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow l1 in l.ChildBands[0].Rows)
                                {
                                    myBD.Cmd.Parameters["@eaff_cli"].Value = Convert.ToInt32(l1.Cells["eaff_cli"].Value);
                                    myBD.Cmd.Parameters["@eaff_num_fac"].Value = Convert.ToInt32(l1.Cells["eaff_num_fac"].Value);
                                    myBD.Cmd.Parameters["@eaff_date_fac"].Value = Convert.ToDateTime(l1.Cells["eaff_date_fac"].Value); ;
                                    myBD.Cmd.Parameters["@eaff_mt_fac"].Value = Convert.ToDecimal(l1.Cells["eaff_mt_fac"].Value);
                                    myBD.Cmd.CommandText = ch2;
                                    myBD.Cmd.ExecuteNonQuery();
                                    myBD.Cmd.CommandText = ch4;
                                    myBD.Cmd.ExecuteNonQuery();
                                    if (dataSet_affacturage.param_affacturage.Rows[0]["pa_compte_factor"].ToString().Trim() != "")
                                    {
                                        myBD.Cmd.CommandText = ch5;
                                        myBD.Cmd.Parameters["@ec_client"].Value = Convert.ToInt32(l1.Cells["eaff_cli"].Value);
                                        myBD.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(l1.Cells["eaff_mt_fac"].Value);
                                        myBD.Cmd.Parameters["@ec_libelle"].Value = "AFFACTURAGE F " + l1.Cells["eaff_num_fac"].Value.ToString();
                                        myBD.Cmd.Parameters["@ec_ref"].Value = aff1.ToString();
                                        myBD.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                        myBD.Cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                            else
                            {
                                // The credit-note remise follows the invoice remise, or takes the
                                // next number if there is none. With a maximum of 41, invoices get
                                // 42 and credit notes 43; with credit notes only, they get 42.
                                if (aff1 != 0)
                                    aff2 = aff1 + 1;
                                else
                                    aff2 = numaff + 1;
                                // Here the credit notes get their own header with type "A". Their
                                // total is credited to the factor account and debited to the
                                // central client account, the reverse of the invoice entries.
                                myBD.Cmd.Parameters["@aff_id"].Value = aff2;
                                myBD.Cmd.Parameters["@aff_type"].Value = "A";
                                myBD.Cmd.Parameters["@aff_total"].Value = Convert.ToDecimal(l.Cells["aff_total"].Value);
                                myBD.Cmd.CommandText = ch1;
                                myBD.Cmd.ExecuteNonQuery();
                                if (dataSet_affacturage.param_affacturage.Rows[0]["pa_compte_factor"].ToString().Trim() != "")
                                {
                                    myBD.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(dataSet_affacturage.param_affacturage.Rows[0]["pa_compte_factor"]);
                                    myBD.Cmd.Parameters["@ec_date_ecr"].Value = DateTime.Today;
                                    myBD.Cmd.Parameters["@ec_journal"].Value = "OD";
                                    myBD.Cmd.Parameters["@ec_libelle"].Value = "AFFACTURAGE AVOIRS";
                                    myBD.Cmd.Parameters["@ec_ref"].Value = aff2.ToString();
                                    myBD.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(l.Cells["aff_total"].Value);
                                    myBD.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    myBD.Cmd.CommandText = ch5b;
                                    myBD.Cmd.ExecuteNonQuery();

                                    myBD.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(l.Cells["aff_total"].Value);
                                    myBD.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    myBD.Cmd.Parameters["@ec_poste"].Value = Class_parametres.poste_client_centralisateur;
                                    myBD.Cmd.ExecuteNonQuery();
                                }
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow l1 in l.ChildBands[0].Rows)
                                {
                                    myBD.Cmd.Parameters["@eaff_cli"].Value = Convert.ToInt32(l1.Cells["eaff_cli"].Value);
                                    myBD.Cmd.Parameters["@eaff_num_fac"].Value = Convert.ToInt32(l1.Cells["eaff_num_fac"].Value);
                                    myBD.Cmd.Parameters["@eaff_date_fac"].Value = Convert.ToDateTime(l1.Cells["eaff_date_fac"].Value); ;
                                    myBD.Cmd.Parameters["@eaff_mt_fac"].Value = Convert.ToDecimal(l1.Cells["eaff_mt_fac"].Value);
                                    myBD.Cmd.CommandText = ch2;
                                    myBD.Cmd.ExecuteNonQuery();
                                    myBD.Cmd.CommandText = ch4;
                                    myBD.Cmd.ExecuteNonQuery();
                                    if (dataSet_affacturage.param_affacturage.Rows[0]["pa_compte_factor"].ToString().Trim() != "")
                                    {
                                        myBD.Cmd.CommandText = ch5;
                                        myBD.Cmd.Parameters["@ec_client"].Value = Convert.ToInt32(l1.Cells["eaff_cli"].Value);
                                        myBD.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(l1.Cells["eaff_mt_fac"].Value);
                                        myBD.Cmd.Parameters["@ec_libelle"].Value = "AFFACTURAGE A " + l1.Cells["eaff_num_fac"].Value.ToString();
                                        myBD.Cmd.Parameters["@ec_ref"].Value = aff1.ToString();
                                        myBD.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                        myBD.Cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                    // The file and slip are produced only after the commit, because Genere_fichier
                    // reads the saved rows back from the database.
                    myBD.Trans.Commit();
                    myBD.Cmd.Connection.Close();
                    MessageBox.Show("Affacturage enregistré avec succès !");
                    // Each saved remise gets its own file and printed slip. Without sgf there can
                    // be two of each.
                    if (aff1 > 0)
                    {
                        Genere_fichier(aff1);
                        Genere_bordereau(aff1);
                    }
                    if (aff2 > 0)
                    {
                        Genere_fichier(aff2);
                        Genere_bordereau(aff2);
                    }
                    // Reloads the list and clears the pending grid so the same rows cannot be
                    // saved twice.
                    Raz();
                }
            }
            catch (System.Data.Common.DbException Err)
            {
                // The rollback runs only when a transaction was started. Other exceptions are only
                // reported.
                if (myBD.Trans != null) myBD.Trans.Rollback();
                myBD.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Class_var._numver);
            }
            catch (Exception Err)
            {
                RecupErreur.ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + Class_var._numver);
            }
            finally
            {
                myBD.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Writes the export file for one saved remise, built from its header, its emitter
        /// parameters and its elements as stored in the database. A missing remise only shows a
        /// message.
        /// </summary>
        private void Genere_fichier(int remise)
        {
            System.IO.StreamWriter writer = null;
            try
            {
                BD.ClassBD myBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                myBD.AjouterParam("@id", remise);
                myBD.Cmd.CommandText = "select * from affacturage join param_affacturage on pa_num_emetteur=aff_emetteur where aff_id=@id";
                myBD.DataAdapter.SelectCommand = myBD.Cmd;
                System.Data.DataTable dt = new System.Data.DataTable();
                myBD.DataAdapter.Fill(dt);

                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Remise n° " + remise.ToString() + " non trouvée !");
                    return;
                }
                var dr = dt.Rows[0];
                // For emitter 123 and remise 42 the proposed name is FAA123_42.TXT, or F12342.csv
                // when sgf is set.
                string nomfic = "FAA" + dr["aff_emetteur"].ToString() + "_" + remise.ToString() + ".TXT";
                if (sgf)
                {
                    nomfic = "F" + dr["aff_emetteur"].ToString() + remise.ToString() + ".csv";
                }
                saveFileDialog1.FileName = nomfic;
                string emetteur = dr["aff_emetteur"].ToString().Trim();
                string num_cli = dr["pa_num_cli"].ToString().Trim();
                string typeaff = dr["pa_code_afc"].ToString().Trim();
                DateTime dtu = Convert.ToDateTime(dr["aff_date"]);
                string datetra = dtu.ToString("yyyyMMdd");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    nomfic = saveFileDialog1.FileName;
                    // Any existing file is deleted first, so AppendText starts from an empty file
                    // and in effect overwrites it.
                    if (System.IO.File.Exists(nomfic))
                        System.IO.File.Delete(nomfic);
                    writer = System.IO.File.AppendText(nomfic);
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    myBD.Cmd.CommandText = "select * from elem_affacturage where eaff_id=@id";
                    myBD.DataAdapter.SelectCommand = myBD.Cmd;
                    myBD.DataAdapter.Fill(dt1);
                    // These blank fields keep their fixed widths in every line of the fixed-width
                    // layout.
                    string dev = "                       ";//23 chr
                    string id1 = "          ";//10 chr
                    string dosj = "                         ";
                    string raj = "              ";//14 chr
                    string idfac = "                                                   ";
                    foreach (System.Data.DataRow rw in dt1.Rows)
                    {
                        string code = rw["eaff_cli"].ToString().Trim();
                        // The client code is right-padded with spaces to 15 characters and the
                        // invoice number to 14. Longer values are left untouched.
                        while (code.Length < 15)
                        {
                            code += " ";
                        }
                        string num = rw["eaff_num_fac"].ToString().Trim();
                        while (num.Length < 14)
                        {
                            num += " ";
                        }
                        // The amount is written in cents, rounded to a whole number and
                        // left-padded with zeros to 15 characters, so 1234.56 becomes
                        // 000000000123456.
                        string mt = (Convert.ToDecimal(rw["eaff_mt_fac"]) * 100).ToString("0");
                        while (mt.Length < 15)
                        {
                            mt = "0" + mt;
                        }
                        DateTime date1 = Convert.ToDateTime(rw["eaff_date_fac"]);
                        string date = date1.ToString("yyyyMMdd");
                        date1 = Convert.ToDateTime(rw["eaff_date_fac"]);
                        // The due date is the invoice date plus 30 days. It is written, like the
                        // invoice date, as yyyyMMdd.
                        date1 = date1.AddDays(30);
                        string echeance = date1.ToString("yyyyMMdd");
                        // One semicolon-separated line per element. It holds the emitter, the
                        // client number from the parameters, the remise date, the emitter's
                        // pa_code_afc, the header type, the padded client code, invoice number and
                        // amount, the invoice date and the due date.
                        string lignefichier = emetteur + ";" + num_cli + ";" +
                        datetra + ";D;" +
                        typeaff + ";" + dr["aff_type"].ToString() + ";EUR;0000000;" + code + ";" +
                        dev + ";" + num + ";" +
                        mt + ";" +
                        date + ";" + echeance + ";A;" +
                        id1 + ";" + dosj + ";" +
                        raj + ";" + idfac + ";" +
                        "   ;";
                        // In sgf mode the line is replaced by the CSV layout, which uses culture
                        // short dates and the raw stored amount.
                        if (sgf)
                        {
                            string code1 = dr["aff_emetteur"].ToString();
                            // The emitter code is left-padded with spaces to 7 characters.
                            while (code1.Length < 7)
                            {
                                code1 = " " + code1;
                            }
                            string gp = "001";
                            while (gp.Length < 3)
                            {
                                gp = " " + gp;
                            }
                            // Going through ToString, a null eaff_date_remise becomes an empty
                            // string and fails to parse. In sgf mode the save path stores it
                            // through ch3.
                            DateTime dtr = Convert.ToDateTime(rw["eaff_date_remise"].ToString());
                            DateTime dte = Convert.ToDateTime(rw["eaff_date_fac"]);
                            DateTime de = dte.AddDays(30);
                            string emet = "";
                            // The fixed leading fields are kept as they stand. The line then adds
                            // the element type, the remise number, the remise date, the client,
                            // the invoice date, the due date, the amount and the invoice number.
                            lignefichier = "FAAV;,;02;JJ/MM/AAAA;A;11;" + code1 + ";" + gp + ";D;EUR;" +
                                rw["eaff_type"].ToString() + ";00001;EUR;" + rw["eaff_id"] + ";                  ;     ;" + dtr.ToShortDateString() + ";" + rw["eaff_cli"] + ";" + dte.ToShortDateString() + ";A;" + de.ToShortDateString() + ";" + rw["eaff_mt_fac"] + ";" + rw["eaff_num_fac"] + ";" + emet + ";               ;                    ;                    ;                    ;                    ";
                        }
                        writer.WriteLine(lignefichier);
                    }
                    writer.Flush();

                }
            }
            catch (Exception Err)
            {
                RecupErreur.ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + Class_var._numver);
            }
            finally
            {
                // Flushed and disposed even when writing fails part way, so the file handle is
                // released.
                if (writer != null)
                {
                    writer.Flush();
                    writer.Dispose();
                }
            }
        }
        /// <summary>
        /// Opens the slip form for the remise and immediately calls its Imprimer(false).
        /// </summary>
        private void Genere_bordereau(int remise)
        {
            try
            {
                Formedit_bordereau_affacturage f = new Formedit_bordereau_affacturage(remise);
                f.Show();
                f.Imprimer(false);
            }
            catch (Exception Err)
            {
                RecupErreur.ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + Class_var._numver);
            }
        }
        /// <summary>
        /// Called on a double-click in the saved list to produce the file and slip of a past remise
        /// again.
        /// </summary>
        private void Reedition(Infragistics.Win.UltraWinGrid.UltraGridRow rw)
        {
            try
            {
                // Band 0 holds the remise headers. A double-click on an element row only shows a
                // message.
                if (rw.Band.Index != 0)
                {
                    MessageBox.Show("Vous devez sélectionner une ligne d'zffacturage!");
                    return;
                }

                int remise = Convert.ToInt32(rw.Cells["aff_id"].Value);
                Genere_fichier(remise);
                Genere_bordereau(remise);
            }
            catch (Exception Err)
            {
                RecupErreur.ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + Class_var._numver);
            }
        }
        /// <summary>
        /// Prints liste_ultraGrid, the saved remises, through the grid print document. It is
        /// reached through Ctrl+P, because toolStrip1 is hidden.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (liste_ultraGrid.Rows.Count != 0)
                {
                    // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on every
                    // side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant
                        + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception Err)
            {
                RecupErreur.ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + Class_var._numver);
            }
        }
        /// <summary>
        /// Exports liste_ultraGrid to an xlsx file. It is reached through Ctrl+X, because
        /// toolStrip1 is hidden.
        /// </summary>
        private void Excel()
        {
            try
            {
                // Slashes in the window title are replaced, since they cannot appear in a file
                // name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(liste_ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception Err)
            {
                RecupErreur.ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + Class_var._numver);
            }
        }
        /// <summary>
        /// The parameter dialog is modal, so Raz runs only after it closes and then reloads the
        /// emitter list.
        /// </summary>
        private void param()
        {
            try
            {
                Form_param_affacturage f = new Form_param_affacturage();
                f.ShowDialog();
                Raz();
            }
            catch (Exception Err)
            {
                RecupErreur.ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + Class_var._numver);
            }
        }
        /// <summary>
        /// Builds the pending remises for the chosen emitter and start date.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// KeyPreview is set, so these shortcuts reach the form whichever control has focus.
        /// </summary>
        private void Form_affacturage_KeyDown(object sender, KeyEventArgs e)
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
                        // Ctrl+S works even while the save button is hidden. Enregistrer still
                        // does nothing until Charger has filled dt.
                        Enregistrer();
                    }
                }
            }
            catch (Exception Err)
            {
                RecupErreur.ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " v." + Class_var._numver);
            }
        }

        private void Enr_toolStripButton4_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// The initial load fills the parameters, the saved remises and the default start date.
        /// </summary>
        private void Form_affacturage_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// The double-clicked row is passed on, and Reedition checks that it belongs to the header
        /// band.
        /// </summary>
        private void Liste_ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Reedition(e.Row);
        }

        private void params_toolStripButton3_Click(object sender, EventArgs e)
        {
            param();
        }
    }
}
