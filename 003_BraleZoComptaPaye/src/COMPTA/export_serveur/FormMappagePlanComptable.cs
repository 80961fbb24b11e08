/*
 * Edits the mapping between local chart-of-accounts numbers and the eight-digit account numbers
 * and labels used on the server side, all shown in one grid. Loading joins plan_comptable with
 * mappage_compta, so every local account appears whether or not it is mapped. The user can then
 * edit cells, fill empty mappings with CopierPostes, or renumber the visible rows with
 * AppliquerPostes using the offset boxes. Cell edits and bulk fills both feed the coloring in
 * VerifierTout and UltraGrid_AfterCellUpdate, and the init flag lets bulk fills skip the per-cell
 * full rescan. Enregistrer replaces the whole mappage_compta table in one transaction and aborts
 * if any server number is not eight digits.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using UltraWinGrid = Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
namespace BraleZo.ComptaPaye.COMPTA.export_serveur
{
    public partial class FormMappagePlanComptable : Form
    {
        /// <summary>
        /// Class_var.Appliquer_couleur is called after InitializeComponent, once the controls of
        /// the form it receives have been created.
        /// </summary>
        public FormMappagePlanComptable()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Reloads the grid from the database, which discards any unsaved edits, and then recolors
        /// it. If the query fails, the error is logged and the grid keeps its previous data source.
        /// </summary>
        private void Raz()
        {
            try
            {
                ClassBD CBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // The left join keeps every local account, and accounts without a mapping come
                // back with empty mc_poste_serveur and mc_libelle_serveur. The selected column
                // names are the cell keys used throughout this class. The unbound longueur column
                // is not selected, and nothing in Raz or VerifierTout sets it.
                CBD.Cmd.CommandText = "select pc_poste,pc_intitule,mc_poste_serveur,mc_libelle_serveur " +
                                      " from plan_comptable left join mappage_compta " +
                                      " on pc_poste=mc_poste_local order by pc_poste asc ";

                CBD.DataAdapter.SelectCommand = CBD.Cmd;

                DataTable DT = new DataTable();

                CBD.DataAdapter.Fill(DT);
                ultraGrid.DataSource = DT;
                // Coloring runs after binding because appearances are set on the rows of the newly
                // bound table.
                VerifierTout();
            }
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }
        /// <summary>
        /// Recolors the mc_poste_serveur cell of each row that has a server number. The cell is
        /// gold when the number equals the row's own local account and white otherwise, red when
        /// its text is not exactly eight characters, and finally gold if the number equals the
        /// local account of any row, which overrides red. Example: server 40120000 on local
        /// 40110000 is white, and it turns gold if some row has local account 40120000. Rows with
        /// an empty server cell keep their current color. A non-numeric value throws, and the catch
        /// ends the whole pass at that row.
        /// </summary>
        private void VerifierTout()
        {
            try
            {
                foreach (UltraWinGrid.UltraGridRow Ligne in ultraGrid.Rows)
                {
                    // Only non-blank text is parsed, so blank cells are skipped rather than
                    // treated as zero.
                    if (Ligne.Cells["mc_poste_serveur"].Text.Trim().Length > 0)
                    {
                        Int32 i = Convert.ToInt32(Ligne.Cells["mc_poste_serveur"].Text);
                        if (Convert.ToInt32(Ligne.Cells["pc_poste"].Value) == i)
                        {
                            Ligne.Cells["mc_poste_serveur"].Appearance.BackColor = Color.Gold;
                        }
                        else
                        {
                            Ligne.Cells["mc_poste_serveur"].Appearance.BackColor = Color.White;
                        }
                        //test longueur compte serveur 
                        if (Ligne.Cells["mc_poste_serveur"].Text.Trim().Length != 8)
                        {
                            Ligne.Cells["mc_poste_serveur"].Appearance.BackColor = Color.Red;
                        }
                        // Every row counts as a match here, including the current row and hidden
                        // or filtered rows, so gold marks a server number that also exists as a
                        // local account. The nested scan costs time proportional to the square of
                        // the row count.
                        foreach (UltraWinGrid.UltraGridRow Ligne2 in ultraGrid.Rows)
                        {
                            if (Convert.ToInt32(Ligne2.Cells["pc_poste"].Value) == i)
                            {
                                Ligne.Cells["mc_poste_serveur"].Appearance.BackColor = Color.Gold;
                            }
                        }
                    }
                }
            }
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }
        /// <summary>
        /// Fills only the empty server cells on rows that are visible and not filtered out. It
        /// copies the local account number unchanged and builds the label from the local title plus
        /// the suffix typed in intitule_textBox1. Rows that already have a server number are left
        /// alone, so running it again changes nothing already filled.
        /// </summary>
        private void CopierPostes()
        {
            try
            {
                // init tells UltraGrid_AfterCellUpdate to skip its full rescan for the writes made
                // here. A single VerifierTout at the end covers all rows instead.
                init = true;
                foreach (UltraWinGrid.UltraGridRow Ligne in ultraGrid.Rows)
                {
                    if ((!Ligne.Hidden) && (!Ligne.IsFilteredOut))
                    {
                        if (Ligne.Cells["mc_poste_serveur"].Text.Trim().Length == 0)
                        {
                            Int32 i = Convert.ToInt32(Ligne.Cells["pc_poste"].Value);
                            Ligne.Cells["mc_poste_serveur"].Value = i;
                            String lib = Ligne.Cells["pc_intitule"].Text.Trim();
                            // Label rule shared with AppliquerPostes: when the suffix is
                            // non-empty, a title longer than long_lib_max (60) is cut to 60
                            // characters before the suffix is added; otherwise the suffix is
                            // appended after a space. Example: a 70-character title with a
                            // 2-character suffix gives 60 + 1 + 2 = 63 characters.
                            if (lib.Length > long_lib_max && intitule_textBox1.Text.Trim().Length > 0)
                            {
                                lib = lib.Substring(0, long_lib_max) + " " + intitule_textBox1.Text.Trim();
                            }
                            else
                            {
                                lib = lib + " " + intitule_textBox1.Text.Trim();
                            }

                            Ligne.Cells["mc_libelle_serveur"].Value = lib;
                        }
                    }
                }
                init = false;
                VerifierTout();
            }
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }
        /// <summary>
        /// Renumbers each visible, unfiltered row by adding an offset to its local account number,
        /// where the offset is num_textBox1 times the multiplier for the account's range. All boxes
        /// are parsed before init is set or any cell changes, so a non-numeric entry ends in the
        /// catch with the grid untouched. Accounts in no listed range, such as 40000000–40099999,
        /// 45, 48–49, 601, 608–609, 700 and 90000000 upward, keep their existing mapping.
        /// </summary>
        private void AppliquerPostes()
        {
            try
            {
                int mult_num = Convert.ToInt32(num_textBox1.Text);
                int mult_1_3 = Convert.ToInt32(cpt_1_3_textBox1.Text);
                int mult_401 = Convert.ToInt32(cpt_401_textBox1.Text);
                int mult_402_41 = Convert.ToInt32(cpt_402_41_textBox1.Text);
                int mult_42 = Convert.ToInt32(cpt_42_textBox1.Text);
                int mult_43 = Convert.ToInt32(cpt_43_textBox1.Text);
                int mult_46 = Convert.ToInt32(cpt_46_textBox1.Text);
                int mult_47 = Convert.ToInt32(cpt_47_textBox1.Text);
                int mult_5 = Convert.ToInt32(cpt_5_textBox1.Text);
                int mult_6_7_8 = Convert.ToInt32(cpt_6_7_8_textBox1.Text);
                // This offset is used only when TVA grouping is off and its box is non-empty.
                // Otherwise it is 0 and the text is never parsed, so a blank box cannot throw
                // here.
                int mult_charges_produits = (!regroupe_tva_checkBox1.Checked && poste_charges_produits_textBox1.Text.Trim().Length > 0) ? Convert.ToInt32(poste_charges_produits_textBox1.Text) : 0;
                init = true;
                foreach (UltraWinGrid.UltraGridRow Ligne in ultraGrid.Rows)
                {
                    if ((!Ligne.Hidden) && (!Ligne.IsFilteredOut))
                    {
                        Int32 poste = Convert.ToInt32(Ligne.Cells["pc_poste"].Value);
                        // Example: local 10100000 with num 1 and the 1-to-3 multiplier 1 becomes
                        // 10100001.
                        if (poste < 40000000)
                        {
                            Int32 saut = poste + (mult_num * mult_1_3);
                            Ligne.Cells["mc_poste_serveur"].Value = saut;
                            //ajouter intitule 
                            String lib = Ligne.Cells["pc_intitule"].Text.Trim();
                            if (lib.Length > long_lib_max && intitule_textBox1.Text.Trim().Length > 0)
                            {
                                lib = lib.Substring(0, long_lib_max) + " " + intitule_textBox1.Text.Trim();
                            }
                            else
                            {
                                lib = lib + " " + intitule_textBox1.Text.Trim();
                            }
                            Ligne.Cells["mc_libelle_serveur"].Value = lib;

                        }
                        else if ((poste >= 40100000) && (poste < 40200000))
                        {
                            // Example with the default boxes: 40110000 + 1 × 10000 = 40120000.
                            Int32 saut = poste + (mult_num * mult_401);
                            Ligne.Cells["mc_poste_serveur"].Value = saut;
                            //ajouter intitule 
                            String lib = Ligne.Cells["pc_intitule"].Text.Trim();
                            if (lib.Length > long_lib_max && intitule_textBox1.Text.Trim().Length > 0)
                            {
                                lib = lib.Substring(0, long_lib_max) + " " + intitule_textBox1.Text.Trim();
                            }
                            else
                            {
                                lib = lib + " " + intitule_textBox1.Text.Trim();
                            }
                            Ligne.Cells["mc_libelle_serveur"].Value = lib;

                        }
                        else if ((poste >= 40200000) && (poste < 42000000))
                        {
                            Int32 saut = poste + (mult_num * mult_402_41);
                            Ligne.Cells["mc_poste_serveur"].Value = saut;
                            //ajouter intitule 
                            String lib = Ligne.Cells["pc_intitule"].Text.Trim();
                            if (lib.Length > long_lib_max && intitule_textBox1.Text.Trim().Length > 0)
                            {
                                lib = lib.Substring(0, long_lib_max) + " " + intitule_textBox1.Text.Trim();
                            }
                            else
                            {
                                lib = lib + " " + intitule_textBox1.Text.Trim();
                            }
                            Ligne.Cells["mc_libelle_serveur"].Value = lib;

                        }
                        else if ((poste >= 42000000) && (poste < 43000000))
                        {
                            Int32 saut = poste + (mult_num * mult_42);
                            Ligne.Cells["mc_poste_serveur"].Value = saut;
                            //ajouter intitule 
                            String lib = Ligne.Cells["pc_intitule"].Text.Trim();
                            if (lib.Length > long_lib_max && intitule_textBox1.Text.Trim().Length > 0)
                            {
                                lib = lib.Substring(0, long_lib_max) + " " + intitule_textBox1.Text.Trim();
                            }
                            else
                            {
                                lib = lib + " " + intitule_textBox1.Text.Trim();
                            }
                            Ligne.Cells["mc_libelle_serveur"].Value = lib;
                        }
                        else if ((poste >= 43000000) && (poste < 44000000))
                        {
                            Int32 saut = poste + (mult_num * mult_43);
                            Ligne.Cells["mc_poste_serveur"].Value = saut;
                            //ajouter intitule 
                            String lib = Ligne.Cells["pc_intitule"].Text.Trim();
                            if (lib.Length > long_lib_max && intitule_textBox1.Text.Trim().Length > 0)
                            {
                                lib = lib.Substring(0, long_lib_max) + " " + intitule_textBox1.Text.Trim();
                            }
                            else
                            {
                                lib = lib + " " + intitule_textBox1.Text.Trim();
                            }
                            Ligne.Cells["mc_libelle_serveur"].Value = lib;
                        }
                        else if ((poste >= 44000000) && (poste < 45000000))
                        {
                            // Accounts 44xxxxxx keep their own number and their title without the
                            // suffix, whatever the boxes contain.
                            Int32 saut = poste;
                            Ligne.Cells["mc_poste_serveur"].Value = saut;
                            String lib = Ligne.Cells["pc_intitule"].Text.Trim();

                            Ligne.Cells["mc_libelle_serveur"].Value = lib;
                        }
                        else if ((poste >= 46000000) && (poste < 47000000))
                        {
                            Int32 saut = poste + (mult_num * mult_46);
                            Ligne.Cells["mc_poste_serveur"].Value = saut;
                            //ajouter intitule 
                            String lib = Ligne.Cells["pc_intitule"].Text.Trim();
                            if (lib.Length > long_lib_max && intitule_textBox1.Text.Trim().Length > 0)
                            {
                                lib = lib.Substring(0, long_lib_max) + " " + intitule_textBox1.Text.Trim();
                            }
                            else
                            {
                                lib = lib + " " + intitule_textBox1.Text.Trim();
                            }
                            Ligne.Cells["mc_libelle_serveur"].Value = lib;

                        }
                        else if ((poste >= 47000000) && (poste < 48000000))
                        {
                            Int32 saut = poste + (mult_num * mult_47);
                            Ligne.Cells["mc_poste_serveur"].Value = saut;
                            //ajouter intitule 
                            String lib = Ligne.Cells["pc_intitule"].Text.Trim();
                            if (lib.Length > long_lib_max && intitule_textBox1.Text.Trim().Length > 0)
                            {
                                lib = lib.Substring(0, long_lib_max) + " " + intitule_textBox1.Text.Trim();
                            }
                            else
                            {
                                lib = lib + " " + intitule_textBox1.Text.Trim();
                            }
                            Ligne.Cells["mc_libelle_serveur"].Value = lib;

                        }
                        else if ((poste >= 50000000) && (poste < 60000000))
                        {
                            Int32 saut = poste + (mult_num * mult_5);
                            Ligne.Cells["mc_poste_serveur"].Value = saut;
                            //ajouter intitule 
                            String lib = Ligne.Cells["pc_intitule"].Text.Trim();
                            if (lib.Length > long_lib_max && intitule_textBox1.Text.Trim().Length > 0)
                            {
                                lib = lib.Substring(0, long_lib_max) + " " + intitule_textBox1.Text.Trim();
                            }
                            else
                            {
                                lib = lib + " " + intitule_textBox1.Text.Trim();
                            }
                            Ligne.Cells["mc_libelle_serveur"].Value = lib;

                        }
                        else if (((poste >= 60000000) && (poste < 60100000)) ||
                            ((poste >= 60200000) && (poste < 60700000)) ||
                            ((poste >= 61000000) && (poste < 70000000)) ||
                            ((poste >= 71000000) && (poste < 90000000)))
                        {
                            // These four ranges leave out 601, 607–609 and 70. The block below
                            // handles 607 and 701–709, and the rest of those accounts are not
                            // renumbered.
                            Int32 saut = poste + (mult_num * mult_6_7_8);
                            Ligne.Cells["mc_poste_serveur"].Value = saut;
                            //ajouter intitule 
                            String lib = Ligne.Cells["pc_intitule"].Text.Trim();
                            if (lib.Length > long_lib_max && intitule_textBox1.Text.Trim().Length > 0)
                            {
                                lib = lib.Substring(0, long_lib_max) + " " + intitule_textBox1.Text.Trim();
                            }
                            else
                            {
                                lib = lib + " " + intitule_textBox1.Text.Trim();
                            }
                            Ligne.Cells["mc_libelle_serveur"].Value = lib;

                        }
                        //si regroupe tva est coché ,on change si poste entre     60700000 et 60800000
                        //                       si poste entre     70100000 et 71000000
                        if (regroupe_tva_checkBox1.Checked)
                        {
                            if (poste >= 60700000 && poste < 60800000)
                            {
                                // Every 607 account collapses onto one server account: the first
                                // three digits times 100000, plus num. Example: 60712345 with num
                                // 1 gives 607 × 100000 + 1 = 60700001, labelled ACHATS followed by
                                // the suffix.
                                var saut1 = Convert.ToInt32(poste.ToString().Substring(0, 3)) * 100000 + mult_num;

                                Ligne.Cells["mc_poste_serveur"].Value = saut1;
                                //ajouter intitule 
                                String lib = "ACHATS " + intitule_textBox1.Text.Trim();

                                Ligne.Cells["mc_libelle_serveur"].Value = lib;


                            }
                            else
                          if (poste >= 70100000 && poste < 71000000)
                            {
                                var poste_str = poste.ToString();
                                // Characters 7 and 8 of the number are taken as the TVA code, and
                                // the range check guarantees eight digits. Example: 70610020 with
                                // num 1 gives 706 × 100000 + 1 × 1000 + 20 = 70601020, so accounts
                                // that share the first three digits and the code merge into one.
                                var saut2 = Convert.ToInt32(poste_str.Substring(6, 2)); //saut du taux de tva
                                var saut1 = Convert.ToInt32(poste_str.Substring(0, 3)) * 100000 + mult_num *1000 + saut2;

                                Ligne.Cells["mc_poste_serveur"].Value = saut1;
                                String lib1 = "";
                                // A code with no matching case leaves lib1 empty, and the Trim
                                // below removes the trailing space this leaves in the label.
                                switch (saut2)
                                {
                                    case 0: lib1 = "EXO"; break;
                                    case 10: lib1 = "1.05%"; break;
                                    case 20: lib1 = "2.10%"; break;
                                    case 80: lib1 = "8.5%"; break;
                                    case 90: lib1 = "8.5% NP"; break;
                                }
                                String lib = "VENTES " +intitule_textBox1.Text +" "+ lib1;

                                Ligne.Cells["mc_libelle_serveur"].Value = lib.Trim();
                            }
                        } else
                        if (poste_charges_produits_textBox1.Text.Trim().Length>0)
                        {
                            // With grouping off and a non-empty box, 607 and 701–709 accounts are
                            // shifted like the other ranges. Example: 70610020 + 1 × 10000 =
                            // 70620020. When the box is blank, these accounts are not touched.
                            var mult_plus=mult_charges_produits;
                            if (poste >= 60700000 && poste < 60800000)
                            {
                                Int32 saut = poste + (mult_num * mult_plus);
                                Ligne.Cells["mc_poste_serveur"].Value = saut;
                                //ajouter intitule 
                                String lib = Ligne.Cells["pc_intitule"].Text.Trim();
                                if (lib.Length > long_lib_max && intitule_textBox1.Text.Trim().Length > 0)
                                {
                                    lib = lib.Substring(0, long_lib_max) + " " + intitule_textBox1.Text.Trim();
                                }
                                else
                                {
                                    lib = lib + " " + intitule_textBox1.Text.Trim();
                                }
                                Ligne.Cells["mc_libelle_serveur"].Value = lib;
                            }
                            else
                          if (poste >= 70100000 && poste < 71000000)
                            {
                                Int32 saut = poste + (mult_num * mult_plus);
                                Ligne.Cells["mc_poste_serveur"].Value = saut;
                                //ajouter intitule 
                                String lib = Ligne.Cells["pc_intitule"].Text.Trim();
                                if (lib.Length > long_lib_max && intitule_textBox1.Text.Trim().Length > 0)
                                {
                                    lib = lib.Substring(0, long_lib_max) + " " + intitule_textBox1.Text.Trim();
                                }
                                else
                                {
                                    lib = lib + " " + intitule_textBox1.Text.Trim();
                                }
                                Ligne.Cells["mc_libelle_serveur"].Value = lib;

                            }
                        }
                    }
                }
                // init is cleared before the final rescan so that later manual edits trigger their
                // own rescans again.
                init = false;
                VerifierTout();
            }
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }
        /// <summary>
        /// Set by CopierPostes and AppliquerPostes around their bulk writes. While it is true,
        /// UltraGrid_AfterCellUpdate still recolors the edited cell but skips the full VerifierTout
        /// pass.
        /// </summary>
        bool init = false;
        /// <summary>
        /// Replaces the whole mappage_compta table inside one transaction, writing one row per grid
        /// row, including hidden and filtered-out rows, and returns true only after the commit. The
        /// delete runs first but becomes permanent only at the commit, so a failed length check or
        /// a database error rolls back and keeps the previous mapping.
        /// </summary>
        public bool Enregistrer()
        {
            // Holds the local account of the row being written so that error logs name it.
            String a_affich = "";
            ClassBD CBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                CBD.Cmd.Connection.Open();
                CBD.Trans = CBD.Cmd.Connection.BeginTransaction();
                CBD.Cmd.Transaction = CBD.Trans;
                // Runs inside the transaction with the current user id, before any change to
                // mappage_compta.
                ClassBD.ChargerUtilCour(CBD, Class_user._id);

                CBD.Cmd.CommandText = "delete from mappage_compta";
                CBD.Cmd.ExecuteNonQuery();
                CBD.Cmd.CommandText = "insert into mappage_compta " +
                                       "(mc_poste_local,mc_poste_serveur,mc_libelle_serveur) " +
                                       " values (@mc_poste_local,@mc_poste_serveur,@mc_libelle_serveur) ";
                foreach (UltraWinGrid.UltraGridRow Ligne in ultraGrid.Rows)
                {
                    a_affich = Ligne.Cells["pc_poste"].Text;
                    // The warning on its own neither skips the row nor stops the save; the
                    // conversion and length check below decide what happens next.
                    if (Ligne.Cells["mc_poste_serveur"].Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Probleme compte serveur non configuré pour poste " + a_affich);
                    }
                    Int32 poste_ins = Convert.ToInt32(Ligne.Cells["mc_poste_serveur"].Value);
                    // The check counts the decimal digits of the converted number, so 1234567
                    // (seven digits) aborts the save. So does 01234567, because the leading zero
                    // is lost in the conversion.
                    if (poste_ins.ToString().Trim().Length != 8)
                    {
                        MessageBox.Show("Le poste distant " + poste_ins.ToString().Trim() + " contient " + poste_ins.ToString().Trim().Length.ToString() + "\n" +
                            "Il devrait en contenir 8 ! pour le poste local : " + Ligne.Cells["pc_poste"].Text + "\n" +
                            "Veuillez corriger cette erreur... enregistrement annulé");
                        // Rolling back undoes the delete and every row inserted so far in this
                        // call.
                        CBD.Trans.Rollback();
                        CBD.Cmd.Connection.Close();
                        return false;
                    }
                    CBD.AjouterParam("@mc_poste_local", Convert.ToInt32(Ligne.Cells["pc_poste"].Value));
                    CBD.AjouterParam("@mc_poste_serveur", poste_ins);
                    // Labels are stored trimmed, which drops the trailing space left when the
                    // suffix box is empty.
                    CBD.AjouterParam("@mc_libelle_serveur", Ligne.Cells["mc_libelle_serveur"].Text.Trim());
                    CBD.Cmd.ExecuteNonQuery();
                }
                CBD.Trans.Commit();
                CBD.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException exp)
            {
                // Database errors roll back explicitly. The null check covers a failure before
                // BeginTransaction, such as when the connection cannot be opened.
                if (CBD.Trans != null) CBD.Trans.Rollback();
                CBD.Cmd.Connection.Close();
                ClassErreur.Erreur(a_affich + "\n" + exp.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception exp)
            {
                // Other errors are only logged; the commit has not run, and the finally block
                // closes the connection.
                ClassErreur.Erreur(a_affich + "\n" + exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                CBD.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Prints the grid as displayed, fitted to one page wide by the designer setting. Margins
        /// are 40 hundredths of an inch, and the header carries the form title, today's date and
        /// the current company names. Nothing prints unless the print dialog returns OK.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                int marge = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                ultraGridPrintDocument1.DocumentName = this.Text;

                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";


                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }
        private void Excel()
        {
            try
            {
                // The proposed file name is the form title with slashes replaced by underscores,
                // here Mappage Plan Comptable.xlsx, because a slash cannot appear in a file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);

                }
            }
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        private void FormMappagePlanComptable_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts reach the form even while a text
        /// box or grid cell has focus. Ctrl+N is accepted but does nothing, and the result of
        /// Enregistrer is ignored here as in the toolbar handler.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                    else if (e.KeyCode == Keys.N)
                    { }
                    else if (e.KeyCode == Keys.S)
                        Enregistrer();
                }
            }
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        /// <summary>
        /// Titles longer than this are cut to this length before the suffix is appended in
        /// CopierPostes and AppliquerPostes.
        /// </summary>
        int long_lib_max = 60;
        /// <summary>
        /// Label length above which UltraGrid_AfterCellUpdate shows the length in red in the
        /// longueur column.
        /// </summary>
        int long_max = 30;
        private void UltraGroupBox2_Click(object sender, EventArgs e)
        {

        }

        private void Appliquer_ultraButton1_Click(object sender, EventArgs e)
        {
            AppliquerPostes();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            CopierPostes();
        }

        /// <summary>
        /// Runs after each cell change. For a label, longueur gets the trimmed length in red when
        /// it exceeds long_max (30), and is cleared to white otherwise, so a 35-character label
        /// shows 35. For a server account, the edited cell is recolored by the same first rules as
        /// VerifierTout.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "mc_libelle_serveur")
                {
                    int length = e.Cell.Text.Trim().Length;
                    if (length > long_max)
                    {
                        e.Cell.Row.Cells["longueur"].Value = length;
                        e.Cell.Row.Cells["longueur"].Appearance.BackColor = Color.Red;
                    }
                    else
                    {
                        e.Cell.Row.Cells["longueur"].Value = null;
                        e.Cell.Row.Cells["longueur"].Appearance.BackColor = Color.White;
                    }
                }  else if (e.Cell.Column.Key == "mc_poste_serveur")
                {
                    // Clearing the server cell keeps its previous color, since blank text skips
                    // this block.
                    if (e.Cell.Text.Trim().Length > 0)
                    {
                        Int32 i = Convert.ToInt32(e.Cell.Text);
                        if (Convert.ToInt32(e.Cell.Row.Cells["pc_poste"].Value) == i)
                        {
                            e.Cell.Appearance.BackColor = Color.Gold;
                        }
                        else
                        {
                            e.Cell.Appearance.BackColor = Color.White;
                        }
                        //test longueur compte serveur 
                        if (e.Cell.Text.Trim().Length != 8)
                        {
                            e.Cell.Appearance.BackColor = Color.Red;
                        }
                        // This handler's rules leave out the check against other rows' local
                        // accounts, so the full rescan supplies it for the edited cell. It is
                        // skipped during bulk operations, which rescan once at the end.
                        if (!init)
                            VerifierTout();
                    }
                }
            }
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }
    }
}
