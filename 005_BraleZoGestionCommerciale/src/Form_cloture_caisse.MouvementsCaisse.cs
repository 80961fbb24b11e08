/*
 * Turns one till's cash movements into accounting entries when the till is closed. Traiter_mvts
 * fills mvt_caisse for caisse and walks its rows in code and payment-mode order. Each movement
 * code posts its debit and credit lines through the shared command bd.Cmd, using st_gene and, for
 * client detail, st_aux. Parameters stay on bd.Cmd between executions, so each step overwrites
 * only the values it changes. Some codes also add into running totals (remise, versement,
 * versement_cheque, remb_loto), which become summary entries after the loop. Returns true once
 * every row is posted, and false after a warning message or a logged exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Data.SqlClient;
using System.Data.OleDb;
using BraleZo.Outils;
using BraleZo.Norme;
using BraleZo.Data.Modele;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Cashlogy;
using BraleZo.Printings;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_cloture_caisse : Form
    {

        private bool Traiter_mvts( )
        {
            // Holds a short description of the last entry being prepared, for the error log in the
            // catch. Only some cases set it, so after a failure it can describe an earlier row
            // than the one that failed.
            string lib_ecr = "";
            try
            {
                // Called before anything is read from the movements; case V later reads
                // Class_params.poste_remise_especes and poste_remise_cheques to pick its branch.
                Class_params.ChargerParamsPosteRemisesChequesEspeces();
                // Refills the in-memory mvt_caisse table with the rows of the till being closed;
                // every row posted below comes from this table.
                Class_params.data.mvt_caisseTableAdapter1.FillBycaisse( Class_params.data.gestion_comm1.mvt_caisse, caisse );
                Hashtable ht_nc_cli = new Hashtable();
                Hashtable ht_nc_four = new Hashtable();
                decimal montant;
                decimal remise = 0;
                decimal versement = 0;
                decimal versement_cheque = 0;
                decimal remb_loto = 0;
                String libelle = "";
                // @ref is set once for the whole run. Every entry written through st_gene or
                // st_aux in this method carries the till number as its reference.
                bd.Cmd.Parameters[ "@ref" ].Value = caisse.ToString();
                Hashtable ht_libell_mvts = new Hashtable();
                int int_num_str = 0;
                foreach ( DataRow r in Class_params.data.gestion_comm1.mvt_caisse.Select( "mc_code<>'T' and mc_code<>'Z' and (mc_transf is null or mc_transf<>'X')", "mc_code asc,mc_mode_p asc" ) )
                {
                    // Restored at the start of every row because cases S and M can move @date_ecr
                    // to the movement's own date, and that value would otherwise carry over to the
                    // next row.
                    bd.Cmd.Parameters[ "@date_ecr" ].Value = date_fin.Date;
                    // Signed amount of the movement. Most cases post its absolute value and use
                    // the sign only to choose debit or credit.
                    montant = Convert.ToDecimal( r[ "mc_montant" ] );
                    // Codes are matched after trimming and upper-casing. Any code without a case
                    // below reaches default, which cancels the closing.
                    switch ( r[ "mc_code" ].ToString().Trim().ToUpper() )
                    {
                        // Debits the row's imputation account, or credits it when the amount is
                        // negative. The signed amount is added to remise, which is settled against
                        // the mr_id=1 account after the loop.
                        case "A":
                            remise += montant;
                            bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                            bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                            bd.Cmd.Parameters[ "@montant" ].Value = montant;
                            // A payroll line is also written only when payroll is enabled and the
                            // row label contains "AVANCE" in any case.
                            if ( Class_params.paye && r[ "mc_libelle" ].ToString().ToUpper().Contains( "AVANCE" ) )
                            {//remboursement d'avance sur salaire si module de paye installé
                                bd.Cmd.CommandText = "select * from paye";
                                DataTable dt_p = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill( dt_p );
                                int num_paye = 0;
                                // Looks for a pay period whose start and end dates surround the
                                // closing date. If none matches, a monthly period is created for
                                // that date.
                                if ( dt_p.Select( "paye_debut_periode<='" + date_fin.Date + "' and paye_fin_periode>='" + date_fin.Date + "'" ).Length == 0 )//periode inexistante
                                {//on cree une periode de paye
                                    DateTime dt_deb = new DateTime();
                                    DateTime dt_fin = new DateTime();
                                    // The start is parsed from "01/" + month + "/" + year. The end
                                    // is the start plus one month minus one day, so a period that
                                    // begins on the 1st of a 31-day month ends on day 31.
                                    dt_deb = Convert.ToDateTime( "01/" + date_fin.Date.Month + "/" + date_fin.Year );
                                    dt_fin = dt_deb.Date.AddMonths( 1 ).AddDays( -1 );
                                    bd.Cmd.CommandText = " select max(paye_id) from paye ";
                                    try
                                    {
                                        // The new id is the current maximum plus one. When paye is
                                        // empty, max returns DBNull, Convert.ToInt32 throws
                                        // InvalidCastException, and the id falls back to 1.
                                        num_paye = Convert.ToInt32( bd.Cmd.ExecuteScalar() ) + 1;
                                    }
                                    catch ( InvalidCastException ) { num_paye = 1; }
                                    // These payroll parameters are added to bd.Cmd the first time
                                    // a period is created and only updated on later rows. They
                                    // then stay on the command for every later statement.
                                    if ( !bd.Cmd.Parameters.Contains( "@num_paye" ) )
                                    {
                                        bd.AjouterParam( "@num_paye", num_paye );
                                        bd.AjouterParam( "@debut_periode", dt_deb );
                                        bd.AjouterParam( "@fin_periode", dt_fin );
                                        bd.AjouterParam( "@date_paye", dt_fin );
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters[ "@num_paye" ].Value = num_paye;
                                        bd.Cmd.Parameters[ "@debut_periode" ].Value = dt_deb;
                                        bd.Cmd.Parameters[ "@fin_periode" ].Value = dt_fin;
                                        bd.Cmd.Parameters[ "@date_paye" ].Value = dt_fin;
                                    }
                                    // Runs on the same command, so it is part of whatever
                                    // transaction bd.Cmd already carries.
                                    bd.Cmd.CommandText = " insert into paye (paye_id,paye_debut_periode,paye_fin_periode,paye_date_paye) values (@num_paye,@debut_periode,@fin_periode,@date_paye) ";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Takes the id of the first period that covers the closing
                                    // date.
                                    num_paye = Convert.ToInt32( dt_p.Select( "paye_debut_periode<='" + date_fin.Date + "' and paye_fin_periode>='" + date_fin.Date + "'" )[ 0 ][ "paye_id" ] );
                                }
                                bd.Cmd.CommandText = "select emp_id from emploi where emp_num_sala=@num_sala " +
                                " and emp_date_debut<=@date_ecr and (emp_date_fin is null or emp_date_fin>=@date_ecr) ";
                                // The salary number is the imputation account minus 42100000; for
                                // example, an imputation of 42100015 gives salary number 15.
                                if ( bd.Cmd.Parameters.Contains( "@num_sala" ) ) bd.Cmd.Parameters[ "@num_sala" ].Value = Convert.ToInt32( r[ "mc_imput_cpt" ] ) - 42100000;
                                else bd.AjouterParam( "@num_sala", Convert.ToInt32( r[ "mc_imput_cpt" ] ) - 42100000 );
                                // When no job matches, ExecuteScalar returns null and
                                // Convert.ToInt32 turns it into 0, which the next line treats as
                                // "not found".
                                int num_emploi = Convert.ToInt32( bd.Cmd.ExecuteScalar() );
                                // Cancels the whole closing. The paye insert above may already
                                // have run on bd.Cmd and is not undone here.
                                if ( num_emploi == 0 ) { MessageBox.Show( "Erreur dans l'avance : l'emploi du salarié n'a pas été trouvé à cette date !", "ENREGISTREMENT ANNULE" ); return false; }
                                bd.Cmd.CommandText = "insert into elem_paye (ep_sal,ep_emploi,ep_num_paye,ep_rub,ep_libelle," +
                                " ep_dat1,ep_dat2,ep_heures,ep_montant,ep_fix) " +
                                " values (@num_sala,@num_emploi,@num_paye,600,'Rembt. Avance'," +
                                " null,null,null,@montant,null) ";
                                if ( bd.Cmd.Parameters.Contains( "@num_emploi" ) ) bd.Cmd.Parameters[ "@num_emploi" ].Value = num_emploi;
                                else bd.AjouterParam( "@num_emploi", num_emploi );
                                if ( bd.Cmd.Parameters.Contains( "@num_paye" ) ) bd.Cmd.Parameters[ "@num_paye" ].Value = num_paye;
                                else bd.AjouterParam( "@num_paye", num_paye );
                                bd.Cmd.ExecuteNonQuery();
                            }
                            // A negative amount turns into a credit of its absolute value; for
                            // example, -25 is posted as C 25.
                            if ( montant < 0 )
                            {
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                bd.Cmd.Parameters[ "@montant" ].Value = -montant;
                            }
                            libelle = r[ "mc_libelle" ].ToString();
                            // Account labels are cut to at most 30 characters; shorter labels pass
                            // through unchanged.
                            libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                            bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                            bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( r[ "mc_imput_cpt" ] );
                            // Needed because the payroll branch may have left a SELECT or INSERT
                            // in CommandText.
                            bd.Cmd.CommandText = st_gene;
                            bd.Cmd.ExecuteNonQuery();
                            break;

                        // The first line goes on the account linked to the payment mode, and its
                        // counterpart on the client's account or on 41020000. Both lines use the
                        // absolute amount, with their sides swapped when the amount is negative.
                        case "B"://remb cheque impayé
                            bd.Cmd.CommandText = st_gene;
                            bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                            // The bank-side account is the mr_poste of the payment mode with mr_id
                            // equal to mc_mode_p. If no mode matches, indexing [0] throws and the
                            // outer catch ends the closing.
                            int num_cpt_banq = Convert.ToInt32( Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=" + r[ "mc_mode_p" ].ToString() )[ 0 ][ "mr_poste" ] );
                            bd.Cmd.Parameters[ "@num_cpt" ].Value = num_cpt_banq;
                            bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                            bd.Cmd.Parameters[ "@montant" ].Value = montant;
                            if ( montant < 0 )
                            {
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                bd.Cmd.Parameters[ "@montant" ].Value = -montant;
                            }
                            libelle = r[ "mc_libelle" ].ToString() + " " + r[ "mc_ref" ].ToString().Trim();
                            if ( libelle.Length > 30 ) libelle = libelle.Substring( 0, 30 );
                            libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                            bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                            // Only recorded for the error log in the catch.
                            lib_ecr = "RBT cheq impayé :" + libelle + " ; " + montant.ToString();
                            // Accounts from 51200000 to 51299999 are not posted directly. The
                            // amount passes through 58000000: first on the cash journal, then
                            // reversed on 58000000 and posted on the account in that account's own
                            // journal. Example with 100 on 51210000: CA D 58000000 100, then bank
                            // journal C 58000000 100 and D 51210000 100.
                            if ( num_cpt_banq >= 51200000 && num_cpt_banq < 51300000 )
                            {
                                bd.Cmd.CommandText = st_gene;
                                if ( montant < 0 )
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                else bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = 58000000;
                                bd.Cmd.ExecuteNonQuery();
                                // The journal comes from dt_banques by account. When the account
                                // is missing there, the closing stops; these bank-journal branches
                                // are the only returns in this method that roll back bd.Trans and
                                // close the connection themselves.
                                if ( dt_banques.Select( "bs_poste=" + num_cpt_banq ).Length != 0 )
                                {
                                    bd.Cmd.Parameters[ "@journal" ].Value = dt_banques.Select( "bs_poste=" + num_cpt_banq )[ 0 ][ "bs_journal" ].ToString();
                                    bd.Cmd.CommandText = st_gene;
                                    if ( montant < 0 )
                                        bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                    else bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                    bd.Cmd.Parameters[ "@num_cpt" ].Value = 58000000;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = st_gene;
                                    if ( montant < 0 )
                                        bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                    else bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                    bd.Cmd.Parameters[ "@num_cpt" ].Value = num_cpt_banq;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else { MessageBox.Show( "Probleme MAJ banque a faire : impossible de trouver le journal correspondant au compte : " + num_cpt_banq.ToString() ); bd.Trans.Rollback(); bd.Cmd.Connection.Close(); return false; }
                                // Put back so the client counterpart below and later rows are
                                // written in the cash journal.
                                bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                            }
                            else bd.Cmd.ExecuteNonQuery();
                            // A non-blank mc_client means the counterpart goes on that client's
                            // own account, taken from Class_client_credit. Otherwise it goes on
                            // 41020000.
                            if ( r[ "mc_client" ].ToString().Trim() != "" )
                            {
                                Class_client_credit cli = new Class_client_credit( Convert.ToInt32( r[ "mc_client" ] ), bd );
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = cli.cli_poste;
                                if ( montant < 0 )
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                else bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                bd.Cmd.ExecuteNonQuery();
                                // The client-detail line through st_aux is written only when
                                // client_gene is off. It reuses the same amount, side and label as
                                // the general line just executed.
                                if ( !Class_params.client_gene )
                                {
                                    bd.Cmd.CommandText = st_aux;
                                    bd.Cmd.Parameters[ "@client" ].Value = Convert.ToInt32( r[ "mc_client" ] );
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // Rows without a client post their counterpart on 41020000, on the
                                // side opposite the bank line.
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = 41020000;
                                if ( montant < 0 )
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                else bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                bd.Cmd.ExecuteNonQuery();
                            }
                            break;

                        // Credit-client collection. Rows with a blank mc_client post nothing at
                        // all. Otherwise up to three lines are written: the client-detail credit
                        // (when client_gene is off), the debit of cash or bank, and the credit of
                        // the client's collective account.
                        case "E":
                            if ( r[ "mc_client" ].ToString().Trim() != "" )
                            {
                                bd.Cmd.CommandText = st_aux;
                                bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                                // The cash journal is used unless the payment is a transfer ("V")
                                // or the imputation account starts with "512". In those cases, or
                                // when the mode's own account starts with "512", the journal is
                                // that bank's bs_journal from BANQUE_societe.
                                if ( r[ "mc_mode_p" ].ToString() == "V" || r[ "mc_imput_cpt" ].ToString().StartsWith( "512" ) )
                                {
                                    // If BANQUE_societe has no row for the account, indexing [0]
                                    // throws and the outer catch cancels the closing.
                                    bd.Cmd.Parameters[ "@journal" ].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select( "bs_poste=" + r[ "mc_imput_cpt" ].ToString() )[ 0 ][ "bs_journal" ].ToString();
                                }
                                else
                                {
                                    string poste_mode = Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=" + r[ "mc_mode_p" ].ToString() )[ 0 ][ "mr_poste" ].ToString();
                                    if ( poste_mode.StartsWith( "512" ) )
                                        bd.Cmd.Parameters[ "@journal" ].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select( "bs_poste=" + poste_mode )[ 0 ][ "bs_journal" ].ToString();
                                }
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";

                                //recherche n° compte
                                bd.Cmd.Parameters[ "@client" ].Value = Convert.ToInt32( r[ "mc_client" ] );
                                bd.Cmd.Parameters[ "@montant" ].Value = montant;
                                if ( montant < 0 )
                                {
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                    bd.Cmd.Parameters[ "@montant" ].Value = -montant;
                                }
                                libelle = r[ "mc_libelle" ].ToString();
                                libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                                bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                                lib_ecr = "enc client credit :" + libelle + " ; " + montant.ToString();
                                // Built above, but executed only when client_gene is off; with
                                // client_gene on, the general collective line below stands alone.
                                if ( !Class_params.client_gene )
                                    bd.Cmd.ExecuteNonQuery();
                                Class_client_credit cli = new Class_client_credit( Convert.ToInt32( r[ "mc_client" ] ), bd );
                                string num_coll = cli.cli_poste.ToString();
                                //Maj dans gene pour le client credit
                                bd.Cmd.CommandText = st_gene;
                                bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                                // The general line mirrors the detail line: the money account is
                                // debited and the client's account credited, and both sides swap
                                // for a negative amount.
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";//inversion deb_cred compte client et caisse
                                libelle = "REG. CREDIT " + cli.nom + " " + cli.prenom;
                                libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                                bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                                if ( montant < 0 )
                                {
                                    bd.Cmd.Parameters[ "@montant" ].Value = -montant;
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                }
                                else
                                {
                                    bd.Cmd.Parameters[ "@montant" ].Value = montant;
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                }
                                if ( r[ "mc_mode_p" ].ToString() == "V" || r[ "mc_imput_cpt" ].ToString().StartsWith( "512" ) )
                                {
                                    bd.Cmd.Parameters[ "@journal" ].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select( "bs_poste=" + r[ "mc_imput_cpt" ].ToString() )[ 0 ][ "bs_journal" ].ToString();
                                    bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( r[ "mc_imput_cpt" ] );
                                }
                                else
                                {
                                    string poste_mode = Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=" + r[ "mc_mode_p" ].ToString() )[ 0 ][ "mr_poste" ].ToString();
                                    if ( poste_mode.StartsWith( "512" ) )
                                        bd.Cmd.Parameters[ "@journal" ].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select( "bs_poste=" + poste_mode )[ 0 ][ "bs_journal" ].ToString();
                                    bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=" + r[ "mc_mode_p" ].ToString() )[ 0 ][ "mr_poste" ] );
                                }

                                // Writes the cash or bank debit, labelled with the client's name
                                // cut to 30 characters.
                                bd.Cmd.ExecuteNonQuery();

                                //compte gene client debité
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";//inversion deb_cred compte client et caisse
                                if ( montant < 0 )
                                {
                                    bd.Cmd.Parameters[ "@montant" ].Value = -montant;
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                }
                                else
                                {
                                    bd.Cmd.Parameters[ "@montant" ].Value = montant;
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                }
                                if ( Class_params.client_gene )
                                {
                                    //inversion deb_cred compte client et caisse
                                    libelle = r[ "mc_libelle" ].ToString();
                                    libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                                    bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                                }
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( num_coll );
                                bd.Cmd.ExecuteNonQuery();

                                // Sets the entry date back to the closing date for the rest of the
                                // run.
                                bd.Cmd.Parameters[ "@date_ecr" ].Value = date_fin.Date;
                            }//fin enc client credit

                            break;

                        // Same posting as case A without the payroll step: the imputation account
                        // is debited, or credited when the amount is negative, and the signed
                        // amount is added to remise.
                        case "F":
                            remise += montant;
                            bd.Cmd.CommandText = st_gene;
                            bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                            bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                            bd.Cmd.Parameters[ "@montant" ].Value = montant;
                            if ( montant < 0 )
                            {
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                bd.Cmd.Parameters[ "@montant" ].Value = -montant;
                            }
                            libelle = r[ "mc_libelle" ].ToString();
                            libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                            bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                            bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( r[ "mc_imput_cpt" ] );
                            lib_ecr = "reglt fournisseur :" + libelle + " ; " + montant.ToString();
                            bd.Cmd.ExecuteNonQuery();
                            break;


                        // The payment-mode account is credited, or debited when the amount is
                        // negative. The counterpart goes on the client's account or on 41020000,
                        // on the opposite side.
                        case "I":
                            bd.Cmd.CommandText = st_gene;
                            bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                            bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=" + r[ "mc_mode_p" ].ToString() )[ 0 ][ "mr_poste" ] );
                            bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                            bd.Cmd.Parameters[ "@montant" ].Value = montant;
                            if ( montant < 0 )
                            {
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                bd.Cmd.Parameters[ "@montant" ].Value = -montant;
                            }
                            libelle = "CH IMP " + r[ "mc_libelle" ].ToString();
                            libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                            // The first time a label appears it is stored as is. A repeat gets the
                            // shared counter appended; for example, a second "CH IMP DURAND"
                            // becomes "CH IMP DURAND1". When appending would pass 30 characters,
                            // the label is cut to 28 first.
                            if ( ! ht_libell_mvts.ContainsKey( libelle ) )
                            {
                                ht_libell_mvts.Add( libelle, libelle );
                            }
                            else
                            {
                                int_num_str++;
                                if ( libelle.Length + int_num_str.ToString().Length <= 30 ) libelle += int_num_str.ToString();
                                else libelle = libelle.Substring( 0, 28 ) + int_num_str.ToString();
                                ht_libell_mvts.Add( libelle, libelle );
                            }
                            bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                            lib_ecr = "Cheq portefeuille impayé :" + libelle + " ; " + montant.ToString();
                            bd.Cmd.ExecuteNonQuery();

                            // The counterpart is always sent as "D" here, with the amount already
                            // made absolute above. It goes to the client's account, and to st_aux
                            // as well when client_gene is off.
                            if ( r[ "mc_client" ].ToString().Trim() != "" )
                            {
                                Class_client_credit cli = new Class_client_credit( Convert.ToInt32( r[ "mc_client" ] ), bd );
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = cli.cli_poste;
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                bd.Cmd.ExecuteNonQuery();
                                if ( !Class_params.client_gene )
                                {
                                    bd.Cmd.CommandText = st_aux;
                                    bd.Cmd.Parameters[ "@client" ].Value = Convert.ToInt32( r[ "mc_client" ] );
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = 41020000;
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                bd.Cmd.ExecuteNonQuery();
                            }
                            break;


                        // Credits the imputation account, or debits it when the amount is
                        // negative, and subtracts the signed amount from remise. That is the
                        // opposite sign from cases A and F.
                        case "J":
                            remise -= montant;
                            bd.Cmd.CommandText = st_gene;
                            bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                            if ( montant < 0 )
                            {
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                bd.Cmd.Parameters[ "@montant" ].Value = -montant;
                            }
                            else
                            {
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                bd.Cmd.Parameters[ "@montant" ].Value = montant;
                            }
                            libelle = r[ "mc_libelle" ].ToString();
                            libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                            bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                            bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( r[ "mc_imput_cpt" ] );
                            lib_ecr = "deb cred divers :" + libelle + " ; " + montant.ToString();
                            bd.Cmd.ExecuteNonQuery();
                            break;

                        // Nothing is posted per row. The amount goes into remb_loto, which is
                        // written once after the loop on Class_params.loto, and into remise.
                        case "L"://remboursement loto FDJ
                            remise += montant;//inversion de signe par rapport au cheque !
                            remb_loto += montant;
                            break;

                        // Posted exactly like case J: the imputation account is credited (debited
                        // if negative) and the amount is subtracted from remise.
                        case "P":
                            remise -= montant;//inversion de signe par rapport au cheque !
                            bd.Cmd.CommandText = st_gene;
                            bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                            if ( montant < 0 )
                            {
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                bd.Cmd.Parameters[ "@montant" ].Value = -montant;
                            }
                            else
                            {
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                bd.Cmd.Parameters[ "@montant" ].Value = montant;
                            }
                            libelle = r[ "mc_libelle" ].ToString();
                            libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                            bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                            bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( r[ "mc_imput_cpt" ] );
                            bd.Cmd.ExecuteNonQuery();
                            break;

                        // Transfer from the till to the bank. The branch depends on the payment
                        // mode and on whether a dedicated account is set for cash or cheque
                        // deposits. No sign handling is done here: the raw amount is posted.
                        case "V":
                            // Cash mode ("1" or "E") with a cash-deposit account set: the row
                            // debits that account and credits the account of payment mode 1. It
                            // then leaves the switch, so this amount never reaches versement.
                            if ( Class_params.poste_remise_especes > 0 && ( r[ "mc_mode_p" ].ToString().ToUpper() == "1" || r[ "mc_mode_p" ].ToString().ToUpper() == "E" ) )
                            {//remise de billets vers banque
                                bd.Cmd.CommandText = st_gene;
                                bd.Cmd.Parameters[ "@montant" ].Value = montant;
                                bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                                libelle = r[ "mc_libelle" ].ToString();
                                libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                                bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = Class_params.poste_remise_especes;
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=1" )[ 0 ][ "mr_poste" ] );
                                bd.Cmd.ExecuteNonQuery();
                                break;
                            }
                            else if ( Class_params.poste_remise_cheques > 0 && ( r[ "mc_mode_p" ].ToString().ToUpper() == "2" || r[ "mc_mode_p" ].ToString().ToUpper() == "C" ) )
                            {//remise de cheques vers banque
                                // Cheque mode ("2" or "C") with a cheque-deposit account set: the
                                // row debits that account, credits the account of payment mode 2,
                                // and leaves before versement_cheque is touched.
                                bd.Cmd.CommandText = st_gene;
                                bd.Cmd.Parameters[ "@montant" ].Value = montant;
                                bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                                libelle = r[ "mc_libelle" ].ToString();
                                libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                                bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = Class_params.poste_remise_cheques;
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=2" )[ 0 ][ "mr_poste" ] );
                                bd.Cmd.ExecuteNonQuery();
                                break;
                            }
                            else
                            {
                                // Otherwise the imputation account is debited in its bank journal
                                // and 58000000 is credited. The matching cash-side lines come from
                                // the versement totals after the loop.
                                bd.Cmd.CommandText = st_gene;
                                bd.Cmd.Parameters[ "@montant" ].Value = montant;
                                bd.Cmd.Parameters[ "@journal" ].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select( "bs_poste=" + r[ "mc_imput_cpt" ].ToString() )[ 0 ][ "bs_journal" ].ToString();
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                libelle = r[ "mc_libelle" ].ToString();
                                libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                                bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( r[ "mc_imput_cpt" ] );
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = 58000000;
                                lib_ecr = "verst banque :" + libelle + " ; " + montant.ToString();
                                bd.Cmd.ExecuteNonQuery();
                            }
                            // Only rows from the third branch get here. They are added to
                            // versement_cheque or versement by mode; any other mode stops the
                            // closing after both lines above have already been executed.
                            if ( r[ "mc_mode_p" ].ToString().ToUpper() == "2" || r[ "mc_mode_p" ].ToString().ToUpper() == "C" )
                            {
                                versement_cheque += montant;
                            }
                            else if ( r[ "mc_mode_p" ].ToString().ToUpper() == "1" || r[ "mc_mode_p" ].ToString().ToUpper() == "E" )
                            {
                                versement += montant;
                            }
                            else { MessageBox.Show( "versement banque mode_p = " + r[ "mc_mode_p" ].ToString() + " inconnu !" ); return false; }
                            bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                            break;

                        // Swaps a portfolio cheque: the account of payment mode 2 is credited and
                        // the account of the row's own mode is debited, both with the raw amount.
                        // The label adds the mode's mr_libelle and is cut to 30 characters.
                        case "W":
                            libelle = "ECH.CHEQ.PORTF/" + Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=" + r[ "mc_mode_p" ].ToString() )[ 0 ][ "mr_libelle" ].ToString();
                            if ( libelle.Length > 30 ) libelle = libelle.Substring( 0, 30 );
                            bd.Cmd.CommandText = st_gene;
                            bd.Cmd.Parameters[ "@montant" ].Value = montant;
                            bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                            bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                            bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                            bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=2" )[ 0 ][ "mr_poste" ] );
                            lib_ecr = "echange cheq portfeuille:" + libelle + " ; " + montant.ToString();
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                            bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=" + r[ "mc_mode_p" ].ToString() )[ 0 ][ "mr_poste" ] );
                            bd.Cmd.ExecuteNonQuery();
                            break;


                        // The gift-cheque account is credited, and the row's payment-mode account
                        // is debited. A mode account from 51200000 to 51299999 is reached through
                        // 58000000, as in case B.
                        case "K"://cheques kdo (cpt 51500000) encaissements
                            libelle = r[ "mc_libelle" ].ToString().Trim() + " " + r[ "mc_ref" ].ToString();
                            if ( libelle.Length > 30 )
                            {
                                string ref_ch = r[ "mc_ref" ].ToString().Trim();
                                // When label plus reference is too long, it keeps three characters
                                // of the reference ending one before its last; for example,
                                // "123456" gives "345". With the label cut to 26 characters, 26 +
                                // 1 + 3 stays within 30.
                                if ( ref_ch.Length > 3 ) ref_ch = ref_ch.Substring( ref_ch.Length - 4, 3 );
                                string lib_ch = r[ "mc_libelle" ].ToString().Trim();
                                if ( lib_ch.Length > 26 ) lib_ch = lib_ch.Substring( 0, 26 );
                                libelle = lib_ch + " " + ref_ch;
                            }
                            if ( libelle.Length > 30 ) libelle = libelle.Substring( 0, 30 );
                            // A zero gift-cheque account cancels the closing before any line is
                            // written for this row.
                            if ( Class_params._cheq_kdo_cpt == 0 ) { MessageBox.Show( "Il faut d'abord paramétrer le compte des chèques cadeau !\nCLoture annulée!" ); return false; }

                            bd.Cmd.CommandText = st_gene;
                            bd.Cmd.Parameters[ "@montant" ].Value = montant;
                            bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                            bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                            bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                            bd.Cmd.Parameters[ "@num_cpt" ].Value = Class_params._cheq_kdo_cpt;
                            lib_ecr = "cheq kdo :" + libelle + " ; " + montant.ToString();
                            bd.Cmd.ExecuteNonQuery();
                            libelle = "ENC CHEQ CADEAU " + libelle;
                            if ( libelle.Length > 30 ) libelle = libelle.Substring( 0, 30 );
                            bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                            bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                            // Reuses the num_cpt_banq local declared in case B; it now holds the
                            // account of this row's payment mode.
                            num_cpt_banq = Convert.ToInt32( Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=" + r[ "mc_mode_p" ].ToString() )[ 0 ][ "mr_poste" ] );
                            bd.Cmd.Parameters[ "@num_cpt" ].Value = num_cpt_banq;
                            // Same 58000000 routing as case B, with fixed sides: D 58000000 on the
                            // cash journal, then C 58000000 and D on the account in the bank
                            // journal.
                            if ( num_cpt_banq >= 51200000 && num_cpt_banq < 51300000 )
                            {
                                bd.Cmd.CommandText = st_gene;
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = 58000000;
                                bd.Cmd.ExecuteNonQuery();
                                if ( dt_banques.Select( "bs_poste=" + num_cpt_banq ).Length != 0 )
                                {
                                    bd.Cmd.Parameters[ "@journal" ].Value = dt_banques.Select( "bs_poste=" + num_cpt_banq )[ 0 ][ "bs_journal" ].ToString();
                                    bd.Cmd.CommandText = st_gene;
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                    bd.Cmd.Parameters[ "@num_cpt" ].Value = 58000000;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = st_gene;
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                    bd.Cmd.Parameters[ "@num_cpt" ].Value = num_cpt_banq;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else { MessageBox.Show( "Probleme MAJ banque a faire : impossible de trouver le journal correspondant au compte : " + num_cpt_banq.ToString() ); bd.Trans.Rollback(); bd.Cmd.Connection.Close(); return false; }
                                bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                            }
                            else
                                bd.Cmd.ExecuteNonQuery();
                            break;

                        // Reservation deposits follow exactly the case K pattern: the deposit
                        // account is credited, the payment-mode account is debited (via 58000000
                        // when it is a 512xxxxx account), and the label is prefixed with "ACC RES
                        // ".
                        case "X"://accomptes reservation (cpt 49700000) encaissements
                            libelle = r[ "mc_libelle" ].ToString().Trim() + " " + r[ "mc_ref" ].ToString();
                            if ( libelle.Length > 30 )
                            {
                                string ref_ch = r[ "mc_ref" ].ToString().Trim();
                                if ( ref_ch.Length > 3 ) ref_ch = ref_ch.Substring( ref_ch.Length - 4, 3 );
                                string lib_ch = r[ "mc_libelle" ].ToString().Trim();
                                if ( lib_ch.Length > 26 ) lib_ch = lib_ch.Substring( 0, 26 );
                                libelle = lib_ch + " " + ref_ch;
                            }
                            if ( libelle.Length > 30 ) libelle = libelle.Substring( 0, 30 );
                            // A zero deposit account cancels the closing before anything is posted
                            // for this row.
                            if ( Class_params._accompte_cpt == 0 ) { MessageBox.Show( "Il faut d'abord paramétrer le compte des accomptes reservation !\nCloture annulée!" ); return false; }

                            bd.Cmd.CommandText = st_gene;
                            bd.Cmd.Parameters[ "@montant" ].Value = montant;
                            bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                            bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                            bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                            bd.Cmd.Parameters[ "@num_cpt" ].Value = Class_params._accompte_cpt;
                            lib_ecr = "accompte reservation :" + libelle + " ; " + montant.ToString();
                            bd.Cmd.ExecuteNonQuery();
                            libelle = "ACC RES " + libelle;
                            if ( libelle.Length > 30 ) libelle = libelle.Substring( 0, 30 );
                            bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                            bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                            num_cpt_banq = Convert.ToInt32( Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=" + r[ "mc_mode_p" ].ToString() )[ 0 ][ "mr_poste" ] );
                            bd.Cmd.Parameters[ "@num_cpt" ].Value = num_cpt_banq;
                            if ( num_cpt_banq >= 51200000 && num_cpt_banq < 51300000 )
                            {
                                bd.Cmd.CommandText = st_gene;
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = 58000000;
                                bd.Cmd.ExecuteNonQuery();
                                if ( dt_banques.Select( "bs_poste=" + num_cpt_banq ).Length != 0 )
                                {
                                    bd.Cmd.Parameters[ "@journal" ].Value = dt_banques.Select( "bs_poste=" + num_cpt_banq )[ 0 ][ "bs_journal" ].ToString();
                                    bd.Cmd.CommandText = st_gene;
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                    bd.Cmd.Parameters[ "@num_cpt" ].Value = 58000000;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = st_gene;
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                    bd.Cmd.Parameters[ "@num_cpt" ].Value = num_cpt_banq;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else { MessageBox.Show( "Probleme MAJ banque a faire : impossible de trouver le journal correspondant au compte : " + num_cpt_banq.ToString() ); bd.Trans.Rollback(); bd.Cmd.Connection.Close(); return false; }
                                bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                            }
                            else
                                bd.Cmd.ExecuteNonQuery();
                            break;


                        // Station-card receipts need a non-zero _carte_station_poste, otherwise
                        // the closing is cancelled. The card account is credited (debited if
                        // negative) and the money account takes the opposite side.
                        case "S"://carte station, uniquement encaissements
                            if ( Class_params._carte_station_poste != 0 )
                            {
                                bd.Cmd.CommandText = st_gene;
                                bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                                if ( r[ "mc_mode_p" ].ToString() == "V" )
                                {
                                    bd.Cmd.Parameters[ "@journal" ].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select( "bs_poste=" + r[ "mc_imput_cpt" ].ToString() )[ 0 ][ "bs_journal" ].ToString();
                                    bd.Cmd.Parameters[ "@date_ecr" ].Value = Convert.ToDateTime( r[ "mc_date_mvt" ] ).Date;
                                }
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                bd.Cmd.Parameters[ "@montant" ].Value = montant;
                                if ( montant < 0 )
                                {
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                    bd.Cmd.Parameters[ "@montant" ].Value = -montant;
                                }
                                libelle = r[ "mc_libelle" ].ToString();
                                // Cutting to 22 characters leaves room for " Encaist" (8
                                // characters), so the label never exceeds 30.
                                libelle = libelle.Substring( 0, Math.Min( 22, libelle.Length ) );
                                libelle += " Encaist";
                                bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = Class_params._carte_station_poste;
                                lib_ecr = "encaisst carte station :" + libelle + " ; " + montant.ToString();
                                bd.Cmd.ExecuteNonQuery();
                                // Flips the side just used, so the money-side line posts the
                                // opposite of the card line.
                                if ( bd.Cmd.Parameters[ "@deb_cred" ].Value.ToString() == "D" )
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                else bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                if ( r[ "mc_mode_p" ].ToString() == "V" )
                                {
                                    num_cpt_banq = Convert.ToInt32( r[ "mc_imput_cpt" ] );
                                    bd.Cmd.Parameters[ "@num_cpt" ].Value = num_cpt_banq;
                                    bd.Cmd.Parameters[ "@date_ecr" ].Value = Convert.ToDateTime( r[ "mc_date_mvt" ] ).Date;
                                }
                                else
                                {
                                    num_cpt_banq = Convert.ToInt32( Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=" + r[ "mc_mode_p" ].ToString() )[ 0 ][ "mr_poste" ] );
                                    bd.Cmd.Parameters[ "@num_cpt" ].Value = num_cpt_banq;
                                }
                                if ( num_cpt_banq >= 51200000 && num_cpt_banq < 51300000 )
                                {
                                    bd.Cmd.CommandText = st_gene;
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                    bd.Cmd.Parameters[ "@num_cpt" ].Value = 58000000;
                                    bd.Cmd.ExecuteNonQuery();
                                    if ( dt_banques.Select( "bs_poste=" + num_cpt_banq ).Length != 0 )
                                    {
                                        bd.Cmd.Parameters[ "@journal" ].Value = dt_banques.Select( "bs_poste=" + num_cpt_banq )[ 0 ][ "bs_journal" ].ToString();
                                        bd.Cmd.CommandText = st_gene;
                                        bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                        bd.Cmd.Parameters[ "@num_cpt" ].Value = 58000000;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = st_gene;
                                        bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                        bd.Cmd.Parameters[ "@num_cpt" ].Value = num_cpt_banq;
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    else { MessageBox.Show( "Probleme MAJ banque a faire : impossible de trouver le journal correspondant au compte : " + num_cpt_banq.ToString() ); bd.Trans.Rollback(); bd.Cmd.Connection.Close(); return false; }
                                    bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                                }
                                else
                                    bd.Cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                MessageBox.Show( "Paramètre poste carte station non défini.\nCloture annulée !", "POSTE CARTE STATION NON PREVU", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                                return false;
                            }
                            break;

                        // Posted like case E, except that only a "V" mode switches to a bank
                        // journal and account (no "512" prefix test), and the general label starts
                        // with "ACCOMPTE". Rows with a blank mc_client post nothing.
                        case "M"://accomptes client credit
                            if ( r[ "mc_client" ].ToString().Trim() != "" )
                            {
                                bd.Cmd.CommandText = st_aux;
                                bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                                // If BANQUE_societe has no row for the imputation account,
                                // indexing [0] throws and the outer catch cancels the closing.
                                if ( r[ "mc_mode_p" ].ToString() == "V" )
                                {
                                    bd.Cmd.Parameters[ "@journal" ].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select( "bs_poste=" + r[ "mc_imput_cpt" ].ToString() )[ 0 ][ "bs_journal" ].ToString();
                                }
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";

                                //recherche n° compte
                                bd.Cmd.Parameters[ "@client" ].Value = Convert.ToInt32( r[ "mc_client" ] );
                                bd.Cmd.Parameters[ "@montant" ].Value = montant;
                                if ( montant < 0 )
                                {
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                    bd.Cmd.Parameters[ "@montant" ].Value = -montant;
                                }
                                libelle = r[ "mc_libelle" ].ToString();
                                libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                                bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                                lib_ecr = "accompte client credit :" + libelle + " ; " + montant.ToString();
                                if ( !Class_params.client_gene )
                                    bd.Cmd.ExecuteNonQuery();
                                Class_client_credit cli = new Class_client_credit( Convert.ToInt32( r[ "mc_client" ] ), bd );
                                string num_coll = cli.cli_poste.ToString();
                                //Maj dans gene pour le client credit
                                bd.Cmd.CommandText = st_gene;
                                bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";//inversion deb_cred compte client et caisse
                                libelle = "ACCOMPTE " + cli.nom + " " + cli.prenom;
                                libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                                bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                                if ( montant < 0 )
                                {
                                    bd.Cmd.Parameters[ "@montant" ].Value = -montant;
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                }
                                else
                                {
                                    bd.Cmd.Parameters[ "@montant" ].Value = montant;
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                }
                                // The money account is the imputation account for transfers and
                                // otherwise the account of the payment mode.
                                if ( r[ "mc_mode_p" ].ToString() == "V" )
                                {
                                    bd.Cmd.Parameters[ "@journal" ].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select( "bs_poste=" + r[ "mc_imput_cpt" ].ToString() )[ 0 ][ "bs_journal" ].ToString();
                                    bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( r[ "mc_imput_cpt" ] );
                                }
                                else
                                {
                                    bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=" + r[ "mc_mode_p" ].ToString() )[ 0 ][ "mr_poste" ] );
                                }

                                bd.Cmd.ExecuteNonQuery();

                                //compte gene client debité
                                bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";//inversion deb_cred compte client et caisse
                                if ( montant < 0 )
                                {
                                    bd.Cmd.Parameters[ "@montant" ].Value = -montant;
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                                }
                                else
                                {
                                    bd.Cmd.Parameters[ "@montant" ].Value = montant;
                                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                                }
                                if ( Class_params.client_gene )
                                {
                                    //inversion deb_cred compte client et caisse
                                    libelle = r[ "mc_libelle" ].ToString();
                                    libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                                    bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                                }
                                bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( num_coll );
                                bd.Cmd.ExecuteNonQuery();

                                bd.Cmd.Parameters[ "@date_ecr" ].Value = date_fin.Date;
                            }//fin accompte client credit

                            break;

                        // Any code not handled above stops the closing with a warning and returns
                        // false.
                        default:
                            MessageBox.Show( "Code mouvement de caisse : " + r[ "mc_code" ].ToString().Trim().ToUpper() + " non prévu.\nCloture annulée !", "CODE NON PREVU", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                            return false;
                    }// fin switch
                } // fin foreach

                // One summary line for all lottery refunds: the Class_params.loto account is
                // debited, or credited when the total is negative.
                if ( remb_loto != 0 )
                {
                    bd.Cmd.CommandText = st_gene;
                    bd.Cmd.Parameters[ "@journal" ].Value = "CA";
                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                    bd.Cmd.Parameters[ "@montant" ].Value = remb_loto;
                    if ( remb_loto < 0 )
                    {
                        bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                        bd.Cmd.Parameters[ "@montant" ].Value = -remb_loto;
                    }
                    libelle = "REMBOURSEMENT FDJ";
                    libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                    bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                    bd.Cmd.Parameters[ "@num_cpt" ].Value = Class_params.loto;
                    lib_ecr = "RBT loto :" + libelle + " ; " + remb_loto.ToString();
                    bd.Cmd.ExecuteNonQuery();
                }

                // From here to the end, no CommandText is set. These lines run with the
                // CommandText, @journal and @date_ecr that the last executed step left on bd.Cmd.
                if ( remise != 0 )
                {
                    // Example: rows A 50, F 20 and J 30 give remise = 50 + 20 − 30 = 40, so the
                    // account of payment mode 1 is credited 40 as "SORTIES CAISSE". A total of −40
                    // would debit 40 as "ENTREES CAISSE".
                    if ( remise > 0 )
                    {
                        bd.Cmd.Parameters[ "@montant" ].Value = remise;
                        bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";//banque a creditée
                        libelle = "SORTIES CAISSE ";
                    }
                    else
                    {
                        bd.Cmd.Parameters[ "@montant" ].Value = -remise;
                        bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                        libelle = "ENTREES CAISSE ";
                    }
                    libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                    bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                    bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=1" )[ 0 ][ "mr_poste" ] );
                    bd.Cmd.ExecuteNonQuery();
                }
                // Cash-side half of the case V third-branch transfers. The total is credited on
                // the account of payment mode 1 and debited on 58000000. Example: one V row in
                // mode "E" for 500 gives C 500 here and D 500 on 58000000.
                if ( versement != 0 )
                {
                    bd.Cmd.Parameters[ "@montant" ].Value = versement;
                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                    libelle = "VERSEMENT EN BANQUE ";
                    libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                    bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                    bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=1" )[ 0 ][ "mr_poste" ] );
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                    bd.Cmd.Parameters[ "@num_cpt" ].Value = 58000000;
                    bd.Cmd.ExecuteNonQuery();
                }
                // Same settlement for cheque transfers, credited on the account of payment mode 2
                // instead of mode 1.
                if ( versement_cheque != 0 )
                {
                    bd.Cmd.Parameters[ "@montant" ].Value = versement_cheque;
                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "C";
                    libelle = "VERSEMENT EN BANQUE ";
                    libelle = libelle.Substring( 0, Math.Min( 30, libelle.Length ) );
                    bd.Cmd.Parameters[ "@libelle" ].Value = libelle;
                    bd.Cmd.Parameters[ "@num_cpt" ].Value = Convert.ToInt32( Class_params.data.gestion_comm1.mode_reglement.Select( "mr_id=2" )[ 0 ][ "mr_poste" ] );
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.Parameters[ "@deb_cred" ].Value = "D";
                    bd.Cmd.Parameters[ "@num_cpt" ].Value = 58000000;
                    bd.Cmd.ExecuteNonQuery();
                }


                // Reached only when every row and every summary line has executed without an early
                // return or an exception.
                return true;
            }
            catch ( Exception ex )
            {
                // Any exception, including a failed [0] lookup or an SQL error, is logged with
                // lib_ecr and the company name and version. The method returns false without
                // rolling back here.
                ClassErreur.Erreur( lib_ecr + "\n" + ex.ToString(), Class_societe._nom_courant + " " + sous_version );
                return false;
            } //fin catch
        }

    }//fin class
}//fin namespace
