/*
 * Provides the user actions of the pose agenda window: printing and Excel export of the grid, info
 * popups for a booking, adding or removing extra pose days, toggling a day as leave, and the grid
 * and toolbar event handlers. Each booking slot in the grid is a set of columns whose keys share a
 * suffix: st_ holds the displayed text, bc_ the booking id, c_ a comment and p1_ to p4_ the
 * assigned poseurs, while each column group's Tag holds that day's date. Cell Tags carry state: M
 * marks an edited cell, and the bc_ cell Tag flags special slots with values such as S, O, R or L.
 * Most grid edits are ignored while conges_depot is true, and database changes are followed by
 * ChargerSemaine to reload the visible week.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Printing;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Drawing.Drawing2D;
using Infragistics.Win;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.FormulairePDF;

using BraleZo.GestionCommerciale.habitat;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormAgendaPose : Form
    {
        /// <summary>
        /// Prints the grid through ultraGridPrintDocument1 once the user confirms printDialog1. The
        /// page header shows the window title in the centre, today's date on the right, and the
        /// current company's short name with its legal name on the left. Any failure is reported
        /// through ClassErreur and is not rethrown.
        /// </summary>
        private void Imprimer()
        {
            try
            {

                ultraGridPrintDocument1.Grid = ultraGrid;
                // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on every
                // side.
                int mar = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = mar;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = mar;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = mar;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = mar;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading newlines start the side texts two lines below the centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only on OK; cancelling leaves the document configured but
                // unprinted.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Exports the grid to an .xlsx file chosen by the user. The suggested file name is the
        /// window title after NormaliserNomFichier has adjusted it.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Column headers of the first band are shown only for the export and hidden
                    // again right after it, so the file gets header rows while the on-screen grid
                    // keeps them hidden.
                    ultraGrid.DisplayLayout.Bands[0].ColHeadersVisible = true;
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                    ultraGrid.DisplayLayout.Bands[0].ColHeadersVisible = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Builds and shows a modal summary for booking bc, found in dtpose by bc_id. Rows whose
        /// jsup is S are SAV poses and are completed with a query on sav_pose; other rows use the
        /// delivery and scheduling columns already in dtpose. A bc missing from dtpose makes Select
        /// return an empty array, so indexing [0] throws and the error goes to ClassErreur without
        /// any popup.
        /// </summary>
        private void AfficherInfo(int bc)
        {
            try
            {


                // The FormInfoBonAgenda instance is created on first use and reused afterwards,
                // each call overwriting its text before showing it.
                if (info == null)
                {
                    info = new FormInfoBonAgenda();
                }
                DataRow dr = dtpose.Select("bc_id=" + bc.ToString())[0];
                string title = "BON DE COMMANDE " + bc.ToString();
                if (dr["jsup"].ToString() == "S")
                {
                    title = "POSE SAV " + bc.ToString();
                    string texte = "";
                    texte = "Client facturé : " + dr["pers_nom"] + " " + dr["pers_prenom"];

                    // For SAV rows the bc value is used as sp_id, so the same number identifies
                    // the sav_pose record.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                      Class_var.Get_catalog(), Class_var.Get_serveur(),
                      Class_var.Get_instance());
                    bd.Cmd.CommandText = @"select * from sav_pose 
                                        left join vendeur on sp_vendeur=vend_id
                                        left join personne on pers_id=sp_client_livre
                                         where sp_id=@sp_id";
                    bd.AjouterParam("@sp_id", bc);
                    DataTable ds = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(ds);
                    // Rows[0] requires the sav_pose record to exist; an empty result throws and
                    // lands in the catch.
                    DataRow row = ds.Rows[0];
                    // The current order number is preferred; the older column is used only when
                    // the current one is blank after trimming.
                    if (row["sp_bon_commande"].ToString().Trim().Length > 0)
                    {
                        texte = texte + "\nBon de commande : " + row["sp_bon_commande"].ToString().Trim();
                    }
                    else
                    {
                        texte = texte + "\nBon de commande : " + row["sp_bon_commande_ancien"].ToString().Trim();
                    }
                    texte = texte + "\nFacture : " + row["sp_facture"].ToString().Trim();
                    texte += "\nCommercial   : " + row["vend_libelle"];
                    // The delivered client from sav_pose is listed only when it has a name.
                    if (row["pers_nom"].ToString().Trim().Length > 0)
                    {
                        texte = texte + "\nClient livré : " + row["pers_nom"].ToString().Trim() + " " + row["pers_prenom"].ToString().Trim();
                    }
                    // The delivery address comes from the sav_pose client when its first address
                    // line is set, otherwise from the billed client in dtpose. The second line is
                    // added only if non-blank, and the last line is the postcode followed by
                    // pers_bdis.
                    if (row["pers_adr1"].ToString().Trim().Length > 0)
                    {
                        texte = texte + "\nAdresse livraison : " + row["pers_adr1"].ToString().Trim();
                        if (row["pers_adr2"].ToString().Trim().Length > 0)
                        {
                            texte = texte + "\n                                " + row["pers_adr2"].ToString().Trim();
                        }
                        texte = texte + "\n                                " + row["pers_cpost"].ToString().Trim() + " " + row["pers_bdis"].ToString().Trim();
                    }

                    else
                    {
                        texte = texte + "\nAdresse livraison : " + dr["pers_adr1"].ToString().Trim();
                        if (dr["pers_adr2"].ToString().Trim().Length > 0)
                        {
                            texte = texte + "\n                                " + dr["pers_adr2"].ToString().Trim();
                        }
                        texte = texte + "\n                                " + dr["pers_cpost"].ToString().Trim() + " " + dr["pers_bdis"].ToString().Trim();


                    }
                    // Orange marks SAV entries, while regular orders use DodgerBlue further down.
                    info.SetTexte(title, texte, Color.Orange);
                }
                else
                {
                    string texte = "";
                    texte = "Client facturé : " + dr["pers_nom"] + " " + dr["pers_prenom"];
                    if (dr["jsup"].ToString() != "S")
                    {
                        // With an origin order number, commercial2 is shown; otherwise commercial1
                        // is shown, plus the agency name when bc_poste is positive.
                        if (dr["cci_bc_origine"].ToString().Trim().Length > 0)
                        {
                            texte = texte + "\nBon de commande d'origine : " + dr["cci_bc_origine"].ToString().Trim();
                            texte += "\nCommercial   : " + dr["commercial2"];

                        }
                        else
                        {

                            texte += "\nCommercial   : " + dr["commercial1"];
                            // bc_poste is converted only after the blank check, so a blank or zero
                            // value shows no agency. The agence lookup indexes [0], so an unknown
                            // id throws.
                            if (dr["bc_poste"].ToString().Trim().Length > 0 && Convert.ToInt32(dr["bc_poste"]) > 0)
                            {
                                texte += "\nAgence : " + Class_params.data.gestion_comm1.agence.Select("ag_id=" + dr["bc_poste"].ToString())[0]["ag_nom_courant"];
                            }
                        }
                    }
                    // The columns ending in 1 (pers_nom1, pers_adr11 and so on) hold the delivered
                    // client's data. Their address is used when its first line is set; otherwise
                    // the billed client's address is reused.
                    if (dr["pers_nom1"].ToString().Trim().Length > 0)
                    {

                        texte = texte + "\nClient livré : " + dr["pers_nom1"].ToString().Trim() + " " + dr["pers_prenom1"].ToString().Trim();
                    }

                    if (dr["pers_adr11"].ToString().Trim().Length > 0)
                    {
                        texte = texte + "\nAdresse livraison : " + dr["pers_adr11"].ToString().Trim();
                        if (dr["pers_adr21"].ToString().Trim().Length > 0)
                        {
                            texte = texte + "\n                                " + dr["pers_adr21"].ToString().Trim();
                        }
                        texte = texte + "\n                                " + dr["pers_cpost1"].ToString().Trim() + " " + dr["pers_bdis1"].ToString().Trim();
                    }
                    else
                    {
                        texte = texte + "\nAdresse livraison : " + dr["pers_adr1"].ToString().Trim();
                        if (dr["pers_adr2"].ToString().Trim().Length > 0)
                        {
                            texte = texte + "\n                                " + dr["pers_adr2"].ToString().Trim();

                        }


                        texte = texte + "\n                                " + dr["pers_cpost"].ToString().Trim() + " " + dr["pers_bdis"].ToString().Trim();
                    }
                    if (dr["jsup"].ToString() != "S")
                    {
                        // Each date label is always written, but its value is appended only when
                        // the column is non-blank. A missing date therefore shows an empty label
                        // instead of Convert.ToDateTime failing on a DBNull value.
                        texte += "\nDate livraison : ";
                        if (dr["icbc_date_livr"].ToString().Trim().Length > 0)
                        {
                            texte += Convert.ToDateTime(dr["icbc_date_livr"]).ToShortDateString();
                        }
                        texte += "\nDate de prises de cotes : ";
                        if (dr["icbc_date_cotes"].ToString().Trim().Length > 0)
                        {
                            texte += Convert.ToDateTime(dr["icbc_date_cotes"]).ToShortDateString();
                        }

                        texte += "\nDate de validation pc : ";
                        if (dr["icbc_date_valid_cotes"].ToString().Trim().Length > 0)
                        {
                            texte += Convert.ToDateTime(dr["icbc_date_valid_cotes"]).ToShortDateString();
                        }

                        texte += "\nDate de commande électro : ";
                        if (dr["icbc_date_commande_electro"].ToString().Trim().Length > 0)
                        {
                            texte += Convert.ToDateTime(dr["icbc_date_commande_electro"]).ToShortDateString();
                        }

                        info.SetTexte(title, texte, Color.DodgerBlue);
                    }


                }
                info.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Adds an extra pose day for the booking under the active st_ cell. The proposed date is
        /// the day after the active column's group date, so a group tagged with day D opens the
        /// picker on D+1. After confirmation and a chosen date, the row is saved and the week is
        /// reloaded.
        /// </summary>
        private void AjouterJourPose()
        {
            try
            {
                if (ultraGrid.ActiveCell != null)
                {

                    // Only st_ cells carry a booking; an active cell in any other column does
                    // nothing and shows no message.
                    if (ultraGrid.ActiveCell.Column.Key.StartsWith("st_"))
                    {


                        if (ultraGrid.ActiveCell.Text.Length > 0)
                        {
                            // The booking id sits in the sibling bc_ column with the same suffix,
                            // so st_3 maps to bc_3.
                            string s = "bc_" + ultraGrid.ActiveCell.Column.Key.Replace("st_", "");
                            int bc = Convert.ToInt32(ultraGrid.ActiveCell.Row.Cells[s].Value) ;
                      
                            if (MessageBox.Show("Voulez - vous ajouter un jour de pose pour le bon " + ultraGrid.ActiveCell.Text, "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                DateTime date_util=Convert.ToDateTime(ultraGrid.ActiveCell.Column.Group.Tag);
                                using (Form_choix_date form = new Form_choix_date( date_util.AddDays(1)    , false))
                                {
                                    if (form.ShowDialog() == DialogResult.OK)
                                    {
                                        // Only the date part of the chosen value reaches the
                                        // query. ChargerSemaine reloads date_selectionnee whether
                                        // or not the save succeeded, because the returned bool is
                                        // not checked.
                                        EnregistrerJourPoseSupp(bc, form._date.Date);
                                        ChargerSemaine(date_selectionnee);

                                       
                                    }
                                }
                                   

                            }
                                                       

                     
                        }
                        else {
                            MessageBox.Show("Vous devez sélectionner une cellule non vide");
                        }
                            
                    }
                }
                else {
                  MessageBox.Show("Vous devez d'abord sélectionner le bon  pour le jour de pose supplémentaire en cliquant dessus.");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }



        }

        /// <summary>
        /// Inserts one jour_pose_supplementaire row for booking bc on date, copying the four
        /// poseurs from info_compl_bon_commande_habitat. The work runs inside a transaction
        /// attached to the same command. Returns true after commit and false after a logged error.
        /// </summary>
        private bool EnregistrerJourPoseSupp(int bc,DateTime date)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                       Class_var.Get_catalog(), Class_var.Get_serveur(),
                       Class_var.Get_instance());

            try
            {

                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // ChargerUtilCour is given bd after the transaction is attached to its command,
                // and before the insert runs.
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, Class_user._id);

                bd.AjouterParam("@bc", bc);
                bd.AjouterParam("@date", date);
                          

                // The if not exists guard means a duplicate bc and date adds no row. The
                // insert-select also adds nothing when bc has no info_compl_bon_commande_habitat
                // row, yet both cases still commit and report success.
                bd.Cmd.CommandText = " if not exists (select jps_bc from jour_pose_supplementaire where jps_bc=@bc and jps_date=@date) " +
                          " insert into jour_pose_supplementaire (jps_bc,jps_date,jps_poseur_1,jps_poseur_2,jps_poseur_3,jps_poseur_4) " +
                    " select @bc,@date,icbc_poseur_1,icbc_poseur_2,icbc_poseur_3,icbc_poseur_4 from info_compl_bon_commande_habitat where icbc_bon=@bc ";
                bd.Cmd.ExecuteNonQuery();


                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Ajout jour de pose effectué avec succès!");
                // AffichageCouleurCalendrier runs only after a successful commit.
                AffichageCouleurCalendrier();
                return true;
            }
            catch (DbException ex)
            {
                // Rollback is skipped when no transaction was assigned, as when Open itself
                // failed.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                return false;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // The finally block closes the connection on every path, including after a catch
                // has already closed it.
                bd.Cmd.Connection.Close();
               

            }
        }


        /// <summary>
        /// Toggles a day group between leave and normal. A null header Tag means normal: the day
        /// becomes leave (Tag C and couleur_conge on the header and cells) only if no row has text
        /// in any of the group's columns; otherwise a message is shown and nothing changes. A
        /// non-null Tag restores the blue header gradient and white cells. Exceptions are swallowed
        /// without any message.
        /// </summary>
        private void AffecterConge(UltraGridGroup group)
        {
            try
            {
                if (group.Header.Tag == null)
                {
                    foreach (UltraGridColumn col in group.Columns)
                    {
                        foreach (UltraGridRow row in ultraGrid.Rows)
                        {
                            if (row.Cells[col.Key].Text.Trim().Length > 0)
                            {
                                MessageBox.Show("Il y a déjà une pose prévue ce jour la !!!");
                                return;
                            }
                        }
                    }

                    group.Header.Tag = "C";
                    group.Header.Appearance.BackColor2 = couleur_conge;
                    foreach (UltraGridColumn col in group.Columns)
                    {
                        col.CellAppearance.BackColor = couleur_conge;
                        col.CellAppearance.BackColor2 = couleur_conge;
                    }
                }
                else
                {
                    group.Header.Tag = null;
                    group.Header.Appearance.BackColor = Color.FromArgb(61, 149, 255);
                    group.Header.Appearance.BackColor2 = Color.FromArgb(1, 68, 208);
                    foreach (UltraGridColumn col in group.Columns)
                    {
                        col.CellAppearance.BackColor = Color.White;
                        col.CellAppearance.BackColor2 = Color.White;
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Opens the SAV creation form and, on OK, refreshes the calendar colours and reloads the
        /// selected week; cancelling changes nothing.
        /// </summary>
        private void Pose_SAV()
        {
            try
            {
                FormCreationPoseSAV f = new FormCreationPoseSAV();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    AffichageCouleurCalendrier();
                    ChargerSemaine(date_selectionnee);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens the search form and, on OK, loads the week for the date returned in f.date.
        /// </summary>
        private void Recherche()
        {
            try
            {
                FormAgendaRecherche f = new FormAgendaRecherche();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    ChargerSemaine(f.date);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void FormAgendaPose_Load(object sender, EventArgs e)
        {

            Raz();
        }

        /// <summary>
        /// Keyboard shortcuts: Ctrl+P prints, Ctrl+X exports to Excel, Ctrl+S saves poseurs, and F3
        /// without Ctrl opens the search. Ctrl+S always calls EnregistrerPoseurs, whereas the save
        /// button calls EnregistrerConges in leave mode.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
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
                        EnregistrerPoseurs();
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.F3)
                    {
                        Recherche();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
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
        /// Marks each edited cell with Tag M and, for poseur columns, recolours the p1/p2 pair of
        /// the slot. Both filled gives coul_2_poseurs to both, exactly one filled gives
        /// coul_1_poseur to both, and both empty leaves coul_poseur_vide. For example, filling p1_2
        /// while p2_2 is empty colours both p1_2 and p2_2 with coul_1_poseur. Nothing happens in
        /// leave mode.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (conges_depot == false)
                {
                    e.Cell.Tag = "M";
                    // Any key starting with p first resets itself and its p2 partner to the empty
                    // colour. For p2, p3 or p4 keys the Replace leaves the key unchanged, so only
                    // the cell itself is reset.
                    if (e.Cell.Column.Key.StartsWith("p"))
                    {
                        e.Cell.Appearance.BackColor2 = coul_poseur_vide;
                        e.Cell.Row.Cells[e.Cell.Column.Key.Replace("p1", "p2")].Appearance.BackColor2 = coul_poseur_vide;
                    }
                    if (e.Cell.Column.Key.StartsWith("p1_"))
                    {
                        if (e.Cell.Text.Trim().Length > 0)
                        {
                            if (e.Cell.Row.Cells[e.Cell.Column.Key.Replace("p1", "p2")].Text.Trim().Length > 0)
                            {
                                // The chained assignment gives the same colour to both cells of
                                // the pair.
                                e.Cell.Appearance.BackColor2 = e.Cell.Row.Cells[e.Cell.Column.Key.Replace("p1", "p2")].Appearance.BackColor2 = coul_2_poseurs;
                            }
                            else
                            {
                                e.Cell.Appearance.BackColor2 = e.Cell.Row.Cells[e.Cell.Column.Key.Replace("p1", "p2")].Appearance.BackColor2 = coul_1_poseur;
                            }


                        }
                        else if (e.Cell.Row.Cells[e.Cell.Column.Key.Replace("p1", "p2")].Text.Trim().Length > 0)
                        {
                            e.Cell.Appearance.BackColor2 = e.Cell.Row.Cells[e.Cell.Column.Key.Replace("p1", "p2")].Appearance.BackColor2 = coul_1_poseur;

                        }
                    }
                    // Mirror of the p1 case, with the partner found by replacing p2 with p1.
                    if (e.Cell.Column.Key.StartsWith("p2_"))
                    {
                        if (e.Cell.Text.Trim().Length > 0)
                        {
                            if (e.Cell.Row.Cells[e.Cell.Column.Key.Replace("p2", "p1")].Text.Trim().Length > 0)
                            {
                                e.Cell.Appearance.BackColor2 = e.Cell.Row.Cells[e.Cell.Column.Key.Replace("p2", "p1")].Appearance.BackColor2 = coul_2_poseurs;
                            }
                            else
                            {
                                e.Cell.Appearance.BackColor2 = e.Cell.Row.Cells[e.Cell.Column.Key.Replace("p2", "p1")].Appearance.BackColor2 = coul_1_poseur;
                            }
                        }
                        else if (e.Cell.Row.Cells[e.Cell.Column.Key.Replace("p2", "p1")].Text.Trim().Length > 0)
                        {
                            e.Cell.Appearance.BackColor2 = e.Cell.Row.Cells[e.Cell.Column.Key.Replace("p2", "p1")].Appearance.BackColor2 = coul_1_poseur;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On a non-empty st_ cell that is not forbidden, a double-click either removes an extra
        /// day or starts a date change, subject to the commercial check. On a c_ cell it edits the
        /// slot comment. Double-clicks are ignored in leave mode.
        /// </summary>
        private void UltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                if (conges_depot == false)
                {
                    // The forbidden state is read from the cell's BackColor2, so that colour
                    // itself acts as the flag.
                    if (e.Cell.Text.Trim().Length > 0 && e.Cell.Appearance.BackColor2 != coul_cell_interdit && e.Cell.Column.Key.StartsWith("st_"))
                    {
                        string s = "bc_" + e.Cell.Column.Key.Replace("st_", "");
                        int bc = Convert.ToInt32(e.Cell.Row.Cells[s].Value);
                        DateTime date = Convert.ToDateTime(e.Cell.Column.Group.Tag);
                        string commercial_courant = "";
                        // When ClassVar.infoComm is null, commercial_courant stays empty.
                        if (ClassVar.infoComm != null)
                        {
                            commercial_courant = ClassVar.infoComm.VendeurLibelle.ToUpperInvariant().Trim();

                        }

                        // Both names come from the dtpose row for bc, and Select must find that
                        // row.
                        string commercial1 = dtpose.Select("bc_id=" + bc.ToString())[0]["commercial1"].ToString().ToUpperInvariant().Trim();

                        string commercial2 = dtpose.Select("bc_id=" + bc.ToString())[0]["commercial2"].ToString().ToUpperInvariant().Trim();

                        // Allowed when cm_id is 0, when Class_user._niveau is below 5, or when the
                        // current commercial's label matches commercial1 or commercial2 after
                        // uppercasing and trimming; for example, 'abc ' and 'ABC' match.
                        if (Class_commercial.cm_id == 0 || Class_user._niveau < 5 || (Class_commercial.cm_id > 0 && (commercial_courant == commercial1 || commercial_courant == commercial2)))
                        {




                            // Tag O on the bc_ cell flags an extra pose day, so a double-click
                            // offers removal through SupprimerJourSup instead of a date change.
                            if (e.Cell.Row.Cells[s].Tag != null && e.Cell.Row.Cells[s].Tag.ToString().Trim().ToUpper() == "O")
                            {
                                if (MessageBox.Show("Suppression du jour supplémentaire ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    SupprimerJourSup(bc);
                                }
                            }
                            else if (MessageBox.Show(
                            "Voulez vous modifier la date de pose pour ce bon de commande : \n" + e.Cell.Text + "\nAttention !!!! si des poseurs sont associés à cette pose , ils vont être supprimés...",
                             "CONFIRMATION MODIF DATE POSE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // ModifierDate is given the whole cell rather than bc and the
                                // date.
                                ModifierDate(e.Cell);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Vous ne pouvez pas modifer les poses des autres commerciaux !");
                        }

                    }
                    else if (e.Cell.Column.Key.StartsWith("c_"))
                    {
                        // A comment cell is editable only when the matching st_ cell holds a
                        // booking.
                        string scom = "st_" + e.Cell.Column.Key.Replace("c_", "");
                        if (e.Cell.Row.Cells[scom].Text.Trim().Length > 0)
                        {
                            string s = "bc_" + e.Cell.Column.Key.Replace("c_", "");
                            int res_id = 0;
                            int bc = Convert.ToInt32(e.Cell.Row.Cells[s].Value);
                            // For a bc_ cell tagged S, the id is passed as res_id with bc set to
                            // 0; otherwise it is passed as bc with res_id 0, so only one of the
                            // two ids is set.
                            if ((e.Cell.Row.Cells[s].Tag != null) && e.Cell.Row.Cells[s].Tag.ToString().Trim().ToUpper() == "S")
                            {
                                res_id = Convert.ToInt32(e.Cell.Row.Cells[s].Value);
                                bc = 0;
                            }
                            FormCommentaireAgenda f = new FormCommentaireAgenda(res_id, bc, e.Cell.Row.Cells[scom].Text.Trim());
                            f.ShowDialog();
                            // f.textp is written back however the form was closed.
                            e.Cell.Value = f.textp;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }



        }


        private void UltraGrid_DragDrop(object sender, DragEventArgs e)
        {

        }
       
        /// <summary>
        /// Assigns the poseur chosen in poseur_sel to a clicked p1 to p4 cell. It acts only for
        /// users with cm_id 0 or _niveau below 5, outside leave mode, and when
        /// Class_habitat.habitat_center is true. col_sel records the clicked day group before any
        /// poseur check.
        /// </summary>
        private void UltraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                if (Class_commercial.cm_id == 0 || Class_user._niveau < 5)
                {
                    if (conges_depot == false)
                    {
                        col_sel = e.Cell.Column.Group.Index;

                        if (e.Cell.Column.Key.StartsWith("p"))
                        {
                            if (Class_habitat.habitat_center == true)
                            {
                                // A poseur_sel of 0 clears the cell, even when the slot holds no
                                // booking.
                                if (poseur_sel == 0)
                                {
                                    e.Cell.Value = DBNull.Value;
                                    e.Cell.Tag = "M";
                                    return;
                                }
                                bool pose_non_poseur = true;
                                // All four poseur prefixes map to the slot's bc_ column, so p3_5
                                // becomes bc_5.
                                string s = e.Cell.Column.Key.Replace("p1", "bc").Replace("p2", "bc").Replace("p3", "bc").Replace("p4", "bc");
                                if (e.Cell.Row.Cells[s].Tag != null)
                                {
                                    string st = e.Cell.Row.Cells[s].Tag.ToString();
                                    // Tags R and L lock the slot, and the click changes nothing.
                                    if (st == "R" || st == "L")
                                    {
                                        return;
                                    }
                                    else if (st == "S" || st == "O") //pose sav ou jour supplementaire
                                    {
                                        // A positive poseur_sel is written only when the slot's
                                        // bc_ cell has text; a negative one clears the cell, since
                                        // 0 was handled above.
                                        if (poseur_sel > 0)
                                        {
                                            if (e.Cell.Row.Cells[e.Cell.Column.Key.Replace("p1", "bc").Replace("p2", "bc").Replace("p3", "bc").Replace("p4", "bc")].Text.Trim().Length > 0)
                                            {
                                                e.Cell.Value = poseur_sel;
                                                e.Cell.Tag = "M";
                                            }
                                        }
                                        else
                                        {
                                            e.Cell.Value = DBNull.Value;
                                            e.Cell.Tag = "M";
                                        }
                                        pose_non_poseur = false;
                                    }
                                    else
                                    {
                                        pose_non_poseur = true;
                                    }

                                }

                                // Slots with no tag or any other tag follow the same assignment
                                // rule as S and O.
                                if (pose_non_poseur && e.Cell.Column.Key.StartsWith("p"))
                                {
                                    if (poseur_sel > 0)
                                    {
                                        if (e.Cell.Row.Cells[e.Cell.Column.Key.Replace("p1", "bc").Replace("p2", "bc").Replace("p3", "bc").Replace("p4", "bc")].Text.Trim().Length > 0)
                                        {
                                            e.Cell.Value = poseur_sel;
                                            e.Cell.Tag = "M";
                                        }
                                    }
                                    else
                                    {
                                        e.Cell.Value = DBNull.Value;
                                        e.Cell.Tag = "M";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens AfficherInfo for the booking behind a non-empty st cell button. A cell whose text
        /// equals st_autre_bon is skipped when ClassAdresseServeurPrincipal.Num_client is positive.
        /// The id is parsed from the bc cell's Text, so empty or non-numeric text throws and is
        /// logged.
        /// </summary>
        private void UltraGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key.StartsWith("st") && e.Cell.Text.Trim().Length > 0)
                {
                    if (!(e.Cell.Text == st_autre_bon && ClassAdresseServeurPrincipal.Num_client > 0))
                    {
                        int bc = Convert.ToInt32(e.Cell.Row.Cells[e.Cell.Column.Key.Replace("st", "bc")].Text);
                        AfficherInfo(bc);
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The same button saves leave entries in leave mode and poseur assignments otherwise.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            if (conges_depot == true)
            {
                EnregistrerConges();
            }
            else
            {
                EnregistrerPoseurs();
            }
        }

        private void Config_centrale_toolStripButton1_Click(object sender, EventArgs e)
        {
            ConfigCentrale();
        }

        private void SplitContainer1_Panel1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void UltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void Poseurs_toolStripButton1_Click(object sender, EventArgs e)
        {
            Poseurs();
        }

        private void Conge_depot_toolStripButton1_Click(object sender, EventArgs e)
        {
            CongesDepot();
        }

        /// <summary>
        /// Leads to AjouterJourPose, which needs an active st_ cell to be selected first.
        /// </summary>
        private void Jour_pose_supp_toolStripButton1_Click(object sender, EventArgs e)
        {
            AjouterJourPose();
        }
    }

}
