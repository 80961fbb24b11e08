/*
 * Imports a bank statement workbook into a grid, decides a debit and a credit account for each row
 * from the text of its TYPE and OBJET cells, and writes the matching accounting entries to
 * ecriture_comptable. On load, the account numbers, journal and VAT flag are read from the first
 * row of params_compte_nickel; if that table is empty, the parameter form is opened and they are
 * reloaded when it is disposed. Nvo reads every sheet through Excel interop into ultraDataSource1,
 * then runs IndiquerComptes to fill the DEBIT and CREDIT display columns. Enregistrer works
 * through the same grid rows inside one transaction and closes the form on success. Printing and
 * Excel export both work on whatever the grid currently shows.
 */
using BraleZo.BD;
using Infragistics.Win;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing.Printing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
  public class FormIntegrationFichierNickel : Form
  {
    /// <summary>
    /// The interop objects are held in fields so that the finally block in Nvo can close and
    /// release them whichever way the import ends.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Application app;
    public Microsoft.Office.Interop.Excel.Workbook classeur;
    public Microsoft.Office.Interop.Excel.Worksheet feuille;
    public Microsoft.Office.Interop.Excel.Range workSheet_range;
    /// <summary>
    /// Passed for each optional argument of Workbooks.Open, so Excel uses its own defaults.
    /// </summary>
    private object oMissing = Missing.Value;
    /// <summary>
    /// Cleared and refilled on every ChargerParams call; only its first row is ever read.
    /// </summary>
    private DataTable dtParams = new DataTable();
    /// <summary>
    /// Journal code written to every inserted line, apart from the bank-journal lines of a
    /// transfer.
    /// </summary>
    private string _jo = "";
    private int _cpt512nickel;
    private int _cpt511nickel;
    private int _cpt467nickel;
    private int _cpt401fpe;
    /// <summary>
    /// Compared with "O", ignoring case, in Enregistrer to decide whether commission income is
    /// split into a net amount and VAT.
    /// </summary>
    private string _tva;
    /// <summary>
    /// Its leading digits choose the transfer posting: with "512", a bank journal is looked up
    /// before saving; with "58", the transfer is posted straight to this account.
    /// </summary>
    private int _cpt512versement;
    private int _cpt706comm;
    private IContainer components = null;
    private ToolStrip toolStrip1;
    private ToolStripButton impr_toolStripButton1;
    private ToolStripButton excel_toolStripButton1;
    protected internal ToolStripButton nvo_toolStripButton;
    protected internal ToolStripButton enr_toolStripButton;
    public UltraGroupBox ultraGroupBox5;
    private UltraButton ok_date_ultraButton1;
    private Panel periode_panel;
    private UltraDateTimeEditor fin_ultraDateTimeEditor1;
    private UltraDateTimeEditor deb_ultraDateTimeEditor2;
    private UltraLabel ultraLabel2;
    private UltraLabel ultraLabel3;
    public UltraGroupBox ultraGroupBox2;
    private UltraGrid ultraGrid;
    private UltraCalcManager ultraCalcManager1;
    private UltraDataSource ultraDataSource1;
    private UltraGridPrintDocument ultraGridPrintDocument1;
    private UltraGridExcelExporter ultraGridExcelExporter1;
    private SaveFileDialog saveFileDialog1;
    private PrintDialog printDialog1;
    private OpenFileDialog openFileDialog1;
    private ToolStripButton param_toolStripButton1;

    /// <summary>
    /// Colours are applied after InitializeComponent, once the form's controls exist.
    /// </summary>
    public FormIntegrationFichierNickel()
    {
      this.InitializeComponent();
      BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
    }

    /// <summary>
    /// Only reloads the parameters; any error is logged and the form stays open.
    /// </summary>
    private void Raz()
    {
      try
      {
        this.ChargerParams();
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
      }
    }

    /// <summary>
    /// Each account field is parsed with Convert.ToInt32, so an empty or non-numeric column throws.
    /// The catch then logs it, leaving the fields already assigned with their new values and the
    /// rest with their earlier ones (0, "" or null on first load).
    /// </summary>
    private void ChargerParams()
    {
      try
      {
        ClassBD classBd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        classBd.Cmd.CommandText = " select * from params_compte_nickel ";
        classBd.DataAdapter.SelectCommand = classBd.Cmd;
        this.dtParams.Clear();
        classBd.DataAdapter.Fill(this.dtParams);
        // With no parameter row, the fields keep their earlier values and the parameter form is
        // opened; the values are reloaded once that form is disposed.
        if (this.dtParams.Rows.Count == 0)
        {
          MessageBox.Show("Vous devez d'abord définir les paramètres ");
          this.Parametres();
        }
        else
        {
          DataRow row = this.dtParams.Rows[0];
          this._jo = row["pcn_journal"].ToString();
          this._cpt512nickel = Convert.ToInt32(row["pcn_nickel_512"].ToString());
          this._cpt511nickel = Convert.ToInt32(row["pcn_nickel_511"].ToString());
          this._cpt467nickel = Convert.ToInt32(row["pcn_nickel_476"].ToString());
          this._cpt401fpe = Convert.ToInt32(row["pcn_FPE_401"].ToString());
          this._tva = row["pcn_tva_comm"].ToString();
          this._cpt512versement = Convert.ToInt32(row["pcn_banque_512_58"].ToString());
          this._cpt706comm = Convert.ToInt32(row["pcn_commission"].ToString());
        }
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
      }
    }

    /// <summary>
    /// The parameter form is shown non-modally as an MDI sibling, so this returns at once;
    /// reloading waits for its Disposed event.
    /// </summary>
    private void Parametres()
    {
      try
      {
        FormParamsCompteNickel compteNickel = new FormParamsCompteNickel();
        compteNickel.MdiParent = this.MdiParent;
        compteNickel.Disposed += new EventHandler(this.Para_Disposed);
        compteNickel.Show();
        compteNickel.Activate();
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
      }
    }

    /// <summary>
    /// If the table is still empty at this point, ChargerParams shows the message and opens the
    /// parameter form again.
    /// </summary>
    private void Para_Disposed(object sender, EventArgs e)
    {
      this.ChargerParams();
    }

    /// <summary>
    /// Reads every worksheet of the chosen workbook into the grid. The grid is cleared once before
    /// the first sheet, so rows from all sheets build up together. The columns are fixed: date in
    /// 1, type in 2, object in 4, amount in 7.
    /// </summary>
    private void Nvo()
    {
      string ligne_en_cours = "";
      string nom_fichier = "";
      try
      {
        if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
          return;
        // Cleared only after the user confirms a file; cancelling the dialog leaves the earlier
        // import in place.
        this.ultraDataSource1.Rows.Clear();
        nom_fichier = this.openFileDialog1.FileName;
        this.app = new Microsoft.Office.Interop.Excel.Application();
        this.classeur = this.app.Workbooks.Open(nom_fichier, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
        int col_date = 1;
        int col_type = 2;
        int col_objet = 4;
        int col_montant = 7;
        for (int num_feuille = 1; num_feuille <= this.classeur.Sheets.Count; ++num_feuille)
        {
          this.feuille = (Microsoft.Office.Interop.Excel.Worksheet) this.classeur.Sheets[(object) num_feuille];
          bool continuer = true;
          int ligne = 1;
          // The starting value of 1000 lets empty cells above a header be skipped: an empty cell
          // ends the scan only once the row number passes the header row. If no header turns up,
          // that means past row 1000.
          int ligne_entete = 1000;
          int ligne_fin = 1;
          // Finds the header row, meaning any row whose first cell contains DATE; a later one
          // moves the mark. The end row is the first empty or blank-text cell after it. Example:
          // header in row 3, data in rows 4–10, row 11 empty gives ligne_entete=3 and
          // ligne_fin=11, and the data loop then reads rows 4 to 10.
          while (continuer)
          {
            if ((this.feuille.Cells[(object) ligne, (object) col_date] as Microsoft.Office.Interop.Excel.Range).Value2 != (object) null)
            {
              // The test is on Value2 rather than Text, so a cell holding a real date value does
              // not match DATE and is not taken as a header.
              if ((this.feuille.Cells[(object) ligne, (object) col_date] as Microsoft.Office.Interop.Excel.Range).Value2.ToString().ToUpper().Contains("DATE"))
              {
                ligne_entete = ligne;
              }
              else if ((this.feuille.Cells[(object) ligne, (object) col_date] as Microsoft.Office.Interop.Excel.Range).Value2.ToString().Trim() == "")
              {
                ligne_fin = ligne;
                continuer = false;
              }
            }
            else if (ligne > ligne_entete)
            {
              ligne_fin = ligne;
              continuer = false;
            }
            ++ligne;
            // Rows up to 5000 are examined. If the cap is reached before an end is found,
            // ligne_fin keeps its value of 1, and the data loop below reads nothing from this
            // sheet.
            if (ligne > 5000)
              continuer = false;
          }
          for (int ligne_donnees = ligne_entete + 1; ligne_donnees < ligne_fin; ++ligne_donnees)
          {
            // Built before parsing so that the error log names the sheet row and raw date that
            // made a conversion fail.
            ligne_en_cours = "ligne " + ligne_donnees.ToString() + ": date=" + (this.feuille.Cells[(object) ligne_donnees, (object) col_date] as Microsoft.Office.Interop.Excel.Range).Value2.ToString().Trim();
            // Parsed from the displayed Text with the current culture, and only the date part is
            // kept.
            DateTime date = Convert.ToDateTime((this.feuille.Cells[(object) ligne_donnees, (object) col_date] as Microsoft.Office.Interop.Excel.Range).Text.ToString().Trim()).Date;
            string type = (this.feuille.Cells[(object) ligne_donnees, (object) col_type] as Microsoft.Office.Interop.Excel.Range).Text.ToString().Trim().Replace("Ã©", "é").Replace("Ã´", "o").Replace("Ã§", "c");
            string objet = (this.feuille.Cells[(object) ligne_donnees, (object) col_objet] as Microsoft.Office.Interop.Excel.Range).Text.ToString().Trim().Replace("Ã©", "é").Replace("Ã´", "o").Replace("Ã§", "c");
            // The euro sign is removed and dots become commas before Convert.ToDecimal, which uses
            // the current culture. Example: "12.50 €" becomes "12,50", which parses to 12.50 when
            // the comma is the decimal separator.
            decimal montant = Convert.ToDecimal((this.feuille.Cells[(object) ligne_donnees, (object) col_montant] as Microsoft.Office.Interop.Excel.Range).Text.ToString().Replace("€", "").Replace(".", ",").Trim());
            Infragistics.Win.UltraWinDataSource.UltraDataRow ultraDataRow = this.ultraDataSource1.Rows.Add();
            ultraDataRow["DATE"] = date;
            ultraDataRow["TYPE"] = type;
            ultraDataRow["OBJET"] = objet;
            ultraDataRow["MONTANT"] = montant;
            // Stores the sheet row minus one, so sheet row 4 is shown as LIGNE 3. Error messages
            // in IndiquerComptes and Enregistrer quote this value.
            ultraDataRow["LIGNE"] = ligne_donnees - 1;
          }
          // Runs after each sheet, so every row loaded so far is classified again each time, and
          // the "Chargement terminé" message appears once per sheet.
          this.IndiquerComptes();
          this.enr_toolStripButton.Visible = true;
          MessageBox.Show("Chargement terminé");
        }
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ligne_en_cours + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
      }
      finally
      {
        // Runs whether the import succeeded or not. The workbook is closed without saving, Excel
        // is quit, and both COM references are released and set to null so the next import starts
        // fresh.
        if (this.classeur != null)
        {
          this.classeur.Close((object) false, (object) nom_fichier, (object) null);
          Marshal.ReleaseComObject(this.classeur);
          this.classeur = null;
        }
        if (this.app != null)
        {
          this.app.Quit();
          Marshal.ReleaseComObject(this.app);
          this.app = null;
        }
      }
    }

    /// <summary>
    /// Fills the DEBIT and CREDIT grid columns for display only; Enregistrer repeats the
    /// classification itself and never reads these cells. The first matching branch wins, so order
    /// matters: "COMMISSION VENTE PACK" is tested before "VENTE PACK" and before the general
    /// "COMMISSION" group. Each test checks TYPE or OBJET by prefix.
    /// </summary>
    private void IndiquerComptes()
    {
      try
      {
        foreach (UltraGridRow row in this.ultraGrid.Rows)
        {
          decimal montant = Convert.ToDecimal(row.Cells["MONTANT"].Value);
          if (row.Cells["TYPE"].Text.ToUpper().StartsWith("COMMISSION VENTE PACK") || row.Cells["OBJET"].Text.ToUpper().StartsWith("COMMISSION VENTE PACK"))
          {
            row.Cells["DEBIT"].Value = this._cpt512nickel;
            row.Cells["CREDIT"].Value = this._cpt401fpe;
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("VENTE PACK") || row.Cells["OBJET"].Text.ToUpper().StartsWith("VENTE PACK"))
          {
            row.Cells["CREDIT"].Value = this._cpt512nickel;
            row.Cells["DEBIT"].Value = this._cpt401fpe;
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("RETRAIT AGENCE") || row.Cells["OBJET"].Text.ToUpper().StartsWith("RETRAIT AGENCE") || row.Cells["TYPE"].Text.ToUpper().StartsWith("RETRAIT CASH") || row.Cells["OBJET"].Text.ToUpper().StartsWith("RETRAIT CASH"))
          {
            row.Cells["DEBIT"].Value = this._cpt512nickel;
            row.Cells["CREDIT"].Value = this._cpt467nickel;
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("COMMISSION") || row.Cells["OBJET"].Text.ToUpper().StartsWith("COMMISSION") || row.Cells["TYPE"].Text.ToUpper().StartsWith("BONUS") || row.Cells["OBJET"].Text.ToUpper().StartsWith("BONUS") || row.Cells["TYPE"].Text.ToUpper().StartsWith("OPERATIONS DIV") || row.Cells["OBJET"].Text.ToUpper().StartsWith("OPERATIONS DIV") || row.Cells["TYPE"].Text.ToLower().StartsWith("opérations div") || row.Cells["OBJET"].Text.ToLower().StartsWith("opérations div") || row.Cells["TYPE"].Text.ToLower().StartsWith("frais nickel") || row.Cells["OBJET"].Text.ToLower().StartsWith("frais nickel") || row.Cells["TYPE"].Text.ToUpper().StartsWith("BOOST") || row.Cells["OBJET"].Text.ToUpper().StartsWith("BOOST"))
          {
            row.Cells["DEBIT"].Value = this._cpt512nickel;
            row.Cells["CREDIT"].Value = this._cpt706comm;
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("DEPOT AGENCE") || row.Cells["OBJET"].Text.ToUpper().StartsWith("DEPOT AGENCE") || row.Cells["TYPE"].Text.ToUpper().StartsWith("DEPOT CASH") || row.Cells["OBJET"].Text.ToUpper().StartsWith("DEPOT CASH"))
          {
            row.Cells["CREDIT"].Value = this._cpt512nickel;
            row.Cells["DEBIT"].Value = this._cpt467nickel;
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("ANNULATION DEPOT") || row.Cells["OBJET"].Text.ToUpper().StartsWith("ANNULATION") || row.Cells["TYPE"].Text.ToLower().StartsWith("annulation dépot") || row.Cells["OBJET"].Text.ToLower().StartsWith("annulation dépot"))
          {
            // A positive amount reverses a deposit (512 debit, 467 credit); zero or a negative
            // amount is charged to the commission account instead.
            if (montant > 0)
            {
              row.Cells["DEBIT"].Value = this._cpt512nickel;
              row.Cells["CREDIT"].Value = this._cpt467nickel;
            }
            else
            {
              row.Cells["CREDIT"].Value = this._cpt512nickel;
              row.Cells["DEBIT"].Value = this._cpt706comm;
            }
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("ACHAT POINT NICKEL") || row.Cells["OBJET"].Text.ToUpper().StartsWith("ACHAT POINT NICKEL") || row.Cells["TYPE"].Text.ToUpper().StartsWith("ACHAT"))
          {
            row.Cells["CREDIT"].Value = this._cpt511nickel;
            row.Cells["DEBIT"].Value = this._cpt512nickel;
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("VIREMENT") || row.Cells["OBJET"].Text.ToUpper().StartsWith("VIREMENT"))
          {
            row.Cells["CREDIT"].Value = this._cpt512versement;
            row.Cells["DEBIT"].Value = this._cpt512nickel;
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("FRAIS COTISATION ANNUELLE") || row.Cells["OBJET"].Text.ToUpper().StartsWith("FRAIS COTISATION ANNUELLE"))
          {
            row.Cells["DEBIT"].Value = this._cpt512nickel;
            row.Cells["CREDIT"].Value = this._cpt706comm;
          }
          else
          {
            // Stops at the first unknown row, so the rows after it keep empty DEBIT and CREDIT
            // cells; saving still refuses that row on its own.
            MessageBox.Show("Ligne " + row.Cells["LIGNE"].Text + " type : " + row.Cells["TYPE"].Text + " non reconnu ....Annulation ...");
            break;
          }
        }
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
      }
    }

    /// <summary>
    /// For each grid row, first writes the nickel 512 line for the absolute amount: debit when the
    /// amount is positive, credit when it is zero or negative. Then it writes the counter-entries
    /// for the row's category, tested in the same order as IndiquerComptes. A sign the category
    /// does not expect, or an unknown type, rolls back everything and returns false. Returns true
    /// only after commit, and the form is then disposed.
    /// </summary>
    public bool Enregistrer()
    {
      ClassBD classBd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
      try
      {
        string journal_banque = "";
        // The journal lookup happens before the transaction opens, so a missing bank journal
        // aborts before anything is written.
        if (this._cpt512versement.ToString().StartsWith("512"))
        {
          classBd.Cmd.CommandText = "select bs_journal from banque_societe where bs_poste=@bs_poste ";
          classBd.AjouterParam("@bs_poste", this._cpt512versement);
          DataTable dataTable = new DataTable();
          classBd.DataAdapter.SelectCommand = classBd.Cmd;
          classBd.DataAdapter.Fill(dataTable);
          if (dataTable.Rows.Count == 0)
          {
            MessageBox.Show("Pas de journal trouvé pour la banque de versement. Enregistrement annulé...");
            return false;
          }
          journal_banque = dataTable.Rows[0]["bs_journal"].ToString();
        }
        // Hidden before writing starts and not shown again on failure; only a new import makes it
        // visible again.
        this.enr_toolStripButton.Visible = false;
        classBd.Cmd.Connection.Open();
        classBd.Trans = classBd.Cmd.Connection.BeginTransaction();
        classBd.Cmd.Transaction = classBd.Trans;
        ClassBD.ChargerUtilCour(classBd, BraleZo.Utilisateur.Class_user._id);
        // A single command is reused for every line. Only the fields that change are set again
        // inside the loop; journal, user, timestamp and ec_ag keep the values given here.
        classBd.Cmd.CommandText = "insert into ecriture_comptable  (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util, ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid ) values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util, @ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";
        classBd.AjouterParam("@ec_poste", DBNull.Value);
        classBd.AjouterParam("@date_ecr", DBNull.Value);
        classBd.AjouterParam("@ec_journal", this._jo);
        classBd.AjouterParam("@ec_code_ana", DBNull.Value);
        classBd.AjouterParam("@ec_libelle", DBNull.Value);
        classBd.AjouterParam("@ec_ref", DBNull.Value);
        classBd.AjouterParam("@ec_montant", DBNull.Value);
        classBd.AjouterParam("@ec_deb_cred", DBNull.Value);
        classBd.AjouterParam("@ec_lettrage", DBNull.Value);
        classBd.AjouterParam("@ec_date_let", DBNull.Value);
        classBd.AjouterParam("@ec_util", BraleZo.Utilisateur.Class_user._id);
        classBd.AjouterParam("@ec_date_util", DateTime.Now);
        classBd.AjouterParam("@ec_exo_cpt", DBNull.Value);
        classBd.AjouterParam("@ec_lt", DBNull.Value);
        classBd.AjouterParam("@ec_date_valid", DBNull.Value);
        // Computed once, on the open transaction, so every line written in this run shares the
        // same value.
        classBd.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(classBd));
        foreach (UltraGridRow row in this.ultraGrid.Rows)
        {
          // The signed amount decides the direction and the checks; the stored amount is always
          // its absolute value.
          decimal montant = Convert.ToDecimal(row.Cells["MONTANT"].Value);
          classBd.AjouterParam("@ec_date_ecr", Convert.ToDateTime(row.Cells["DATE"].Value).Date);
          classBd.AjouterParam("@ec_montant", Math.Abs(Convert.ToDecimal(row.Cells["MONTANT"].Value)));
          // OBJET is used as the label, or TYPE when OBJET is blank, cut to 30 characters.
          string libelle = row.Cells["OBJET"].Text;
          if (libelle.Trim().Length == 0)
            libelle = row.Cells["TYPE"].Text;
          if (libelle.Length > 30)
            libelle = libelle.Substring(0, 30);
          classBd.AjouterParam("@ec_libelle", libelle);
          if (montant > 0)
          {
            classBd.AjouterParam("@ec_poste", this._cpt512nickel);
            classBd.AjouterParam("@ec_deb_cred", "D");
            classBd.Cmd.ExecuteNonQuery();
          }
          else
          {
            classBd.AjouterParam("@ec_poste", this._cpt512nickel);
            classBd.AjouterParam("@ec_deb_cred", "C");
            classBd.Cmd.ExecuteNonQuery();
          }
          // Each branch below must balance the 512 line above. Categories where only one sign
          // makes sense reject the other sign rather than post a line in the wrong direction.
          if (row.Cells["TYPE"].Text.ToUpper().StartsWith("COMMISSION VENTE PACK") || row.Cells["OBJET"].Text.ToUpper().StartsWith("COMMISSION VENTE PACK"))
          {
            if (montant > 0)
            {
              classBd.AjouterParam("@ec_poste", this._cpt401fpe);
              classBd.AjouterParam("@ec_deb_cred", "C");
              classBd.Cmd.ExecuteNonQuery();
            }
            else
            {
              MessageBox.Show("Le montant ligne " + row.Cells["LIGNE"].Text + " type : " + row.Cells["TYPE"].Text + " : " + montant.ToString() + " est négatif ceci n'est pas attendu...enregistrement annulé ");
              classBd.Trans.Rollback();
              classBd.Cmd.Connection.Close();
              return false;
            }
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("VENTE PACK") || row.Cells["OBJET"].Text.ToUpper().StartsWith("VENTE PACK"))
          {
            if (montant < 0)
            {
              classBd.AjouterParam("@ec_poste", this._cpt401fpe);
              classBd.AjouterParam("@ec_deb_cred", "D");
              classBd.Cmd.ExecuteNonQuery();
            }
            else
            {
              MessageBox.Show("Le montant ligne " + row.Cells["LIGNE"].Text + " type : " + row.Cells["TYPE"].Text + " : " + montant.ToString() + " est positif ceci n'est pas attendu...enregistrement annulé ");
              classBd.Trans.Rollback();
              classBd.Cmd.Connection.Close();
              return false;
            }
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("RETRAIT AGENCE") || row.Cells["OBJET"].Text.ToUpper().StartsWith("RETRAIT AGENCE") || row.Cells["TYPE"].Text.ToUpper().StartsWith("RETRAIT CASH") || row.Cells["OBJET"].Text.ToUpper().StartsWith("RETRAIT CASH"))
          {
            if (montant > 0)
            {
              classBd.AjouterParam("@ec_poste", this._cpt467nickel);
              classBd.AjouterParam("@ec_deb_cred", "C");
              classBd.Cmd.ExecuteNonQuery();
            }
            else
            {
              MessageBox.Show("Le montant ligne " + row.Cells["LIGNE"].Text + " type : " + row.Cells["TYPE"].Text + " : " + montant.ToString() + " est négatif ceci n'est pas attendu...enregistrement annulé ");
              classBd.Trans.Rollback();
              classBd.Cmd.Connection.Close();
              return false;
            }
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("COMMISSION") || row.Cells["OBJET"].Text.ToUpper().StartsWith("COMMISSION") || row.Cells["TYPE"].Text.ToUpper().StartsWith("BONUS") || row.Cells["OBJET"].Text.ToUpper().StartsWith("BONUS") || row.Cells["TYPE"].Text.ToUpper().StartsWith("OPERATIONS DIV") || row.Cells["OBJET"].Text.ToUpper().StartsWith("OPERATIONS DIV") || row.Cells["TYPE"].Text.ToLower().StartsWith("opérations div") || row.Cells["OBJET"].Text.ToLower().StartsWith("opérations div") || row.Cells["TYPE"].Text.ToLower().StartsWith("frais nickel") || row.Cells["OBJET"].Text.ToLower().StartsWith("frais nickel") || row.Cells["TYPE"].Text.ToUpper().StartsWith("BOOST") || row.Cells["OBJET"].Text.ToUpper().StartsWith("BOOST") || row.Cells["TYPE"].Text.ToUpper().StartsWith("FRAIS COTISATION ANNUELLE") || row.Cells["OBJET"].Text.ToUpper().StartsWith("FRAIS COTISATION ANNUELLE"))
          {
            if (montant > 0)
            {
              // The gross amount is split into a net part (rounded to 2 decimals, midpoint away
              // from zero) and VAT as the remainder, so the two always add up to the gross.
              // Example: 10.00 / 1.085 = 9.2166 gives a net of 9.22, so VAT is 0.78.
              if (this._tva.ToUpper() == "O")
              {
                decimal d = Math.Abs(Convert.ToDecimal(row.Cells["MONTANT"].Value));
                decimal montant_ht = Math.Round(d / 1.085M, 2, MidpointRounding.AwayFromZero);
                decimal montant_tva = d - montant_ht;
                classBd.AjouterParam("@ec_montant", montant_ht);
                classBd.AjouterParam("@ec_poste", this._cpt706comm);
                classBd.AjouterParam("@ec_deb_cred", "C");
                classBd.Cmd.ExecuteNonQuery();
                // This overwrites @ec_montant; the next row sets it again from its own amount
                // before any insert.
                classBd.AjouterParam("@ec_montant", montant_tva);
                classBd.AjouterParam("@ec_poste", 44571000);
                classBd.AjouterParam("@ec_deb_cred", "C");
                classBd.Cmd.ExecuteNonQuery();
              }
              else
              {
                classBd.AjouterParam("@ec_poste", this._cpt706comm);
                classBd.AjouterParam("@ec_deb_cred", "C");
                classBd.Cmd.ExecuteNonQuery();
              }
            }
            else
            {
              MessageBox.Show("Le montant ligne " + row.Cells["LIGNE"].Text + " type : " + row.Cells["TYPE"].Text + " : " + montant.ToString() + " est négatif ceci n'est pas attendu...enregistrement annulé ");
              classBd.Trans.Rollback();
              classBd.Cmd.Connection.Close();
              return false;
            }
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("DEPOT AGENCE") || row.Cells["OBJET"].Text.ToUpper().StartsWith("DEPOT AGENCE") || row.Cells["TYPE"].Text.ToUpper().StartsWith("DEPOT CASH") || row.Cells["OBJET"].Text.ToUpper().StartsWith("DEPOT CASH"))
          {
            if (montant < 0)
            {
              classBd.AjouterParam("@ec_poste", this._cpt467nickel);
              classBd.AjouterParam("@ec_deb_cred", "D");
              classBd.Cmd.ExecuteNonQuery();
            }
            else
            {
              MessageBox.Show("Le montant ligne " + row.Cells["LIGNE"].Text + " type : " + row.Cells["TYPE"].Text + " : " + montant.ToString() + " est positif ceci n'est pas attendu...enregistrement annulé ");
              classBd.Trans.Rollback();
              classBd.Cmd.Connection.Close();
              return false;
            }
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("ANNULATION DEPOT") || row.Cells["OBJET"].Text.ToUpper().StartsWith("ANNULATION") || row.Cells["TYPE"].Text.ToLower().StartsWith("annulation dépot") || row.Cells["OBJET"].Text.ToLower().StartsWith("annulation dépot"))
          {
            // No sign is rejected here. A negative amount debits the commission account against
            // the 512 credit; otherwise the 467 account is credited.
            if (montant < 0)
            {
              classBd.AjouterParam("@ec_poste", this._cpt706comm);
              classBd.AjouterParam("@ec_deb_cred", "D");
            }
            else
            {
              classBd.AjouterParam("@ec_poste", this._cpt467nickel);
              classBd.AjouterParam("@ec_deb_cred", "C");
            }
            classBd.Cmd.ExecuteNonQuery();
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("ACHAT POINT NICKEL") || row.Cells["OBJET"].Text.ToUpper().StartsWith("ACHAT POINT NICKEL") || row.Cells["TYPE"].Text.ToUpper().StartsWith("ACHAT"))
          {
            if (montant > 0)
            {
              classBd.AjouterParam("@ec_poste", this._cpt511nickel);
              classBd.AjouterParam("@ec_deb_cred", "C");
              classBd.Cmd.ExecuteNonQuery();
            }
            else
            {
              MessageBox.Show("Le montant ligne " + row.Cells["LIGNE"].Text + " type : " + row.Cells["TYPE"].Text + " : " + montant.ToString() + " est négatif ceci n'est pas attendu...enregistrement annulé ");
              classBd.Trans.Rollback();
              classBd.Cmd.Connection.Close();
              return false;
            }
          }
          else if (row.Cells["TYPE"].Text.ToUpper().StartsWith("VIREMENT") || row.Cells["OBJET"].Text.ToUpper().StartsWith("VIREMENT"))
          {
            if (montant > 0)
            {
              // An account starting with 58 takes the credit directly. Otherwise the amount passes
              // through account 58000000: a credit in the nickel journal, then a debit of 58000000
              // and a credit of the destination account in the bank journal found earlier.
              if (this._cpt512versement.ToString().StartsWith("58"))
              {
                classBd.AjouterParam("@ec_poste", this._cpt512versement);
                classBd.AjouterParam("@ec_deb_cred", "C");
                classBd.Cmd.ExecuteNonQuery();
              }
              else
              {
                classBd.AjouterParam("@ec_poste", 58000000);
                classBd.AjouterParam("@ec_deb_cred", "C");
                classBd.Cmd.ExecuteNonQuery();
                classBd.AjouterParam("@ec_journal", journal_banque);
                classBd.AjouterParam("@ec_poste", 58000000);
                classBd.AjouterParam("@ec_deb_cred", "D");
                classBd.Cmd.ExecuteNonQuery();
                classBd.AjouterParam("@ec_poste", this._cpt512versement);
                classBd.AjouterParam("@ec_deb_cred", "C");
                classBd.Cmd.ExecuteNonQuery();
                // Restores the nickel journal, because @ec_journal carries over to every following
                // row.
                classBd.AjouterParam("@ec_journal", this._jo);
              }
            }
            else
            {
              MessageBox.Show("Le montant ligne " + row.Cells["LIGNE"].Text + " type : " + row.Cells["TYPE"].Text + " : " + montant.ToString() + " est négatif ceci n'est pas attendu...enregistrement annulé ");
              classBd.Trans.Rollback();
              classBd.Cmd.Connection.Close();
              return false;
            }
          }
          else
          {
            MessageBox.Show("Ligne " + row.Cells["LIGNE"].Text + " type : " + row.Cells["TYPE"].Text + " non reconnu ....Annulation ...");
            classBd.Trans.Rollback();
            classBd.Cmd.Connection.Close();
            return false;
          }
        }
        // Commits only once every row has been written, so a rejection at any row leaves no lines
        // in the database.
        classBd.Trans.Commit();
        classBd.Cmd.Connection.Close();
        this.enr_toolStripButton.Visible = false;
        MessageBox.Show("Enregistrement effectué avec succès!");
        this.Dispose();
        return true;
      }
      catch (DbException ex)
      {
        // The transaction is rolled back only if one was started; a database error during the
        // journal lookup happens before BeginTransaction.
        if (classBd.Trans != null) classBd.Trans.Rollback();
        classBd.Cmd.Connection.Close();
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
        return false;
      }
      catch (Exception ex)
      {
        // Other exceptions are only logged; the finally block closes the connection in every path,
        // including the early returns that already closed it.
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
        return false;
      }
      finally
      {
        classBd.Cmd.Connection.Close();
      }
    }

    /// <summary>
    /// Prints the grid as displayed, with 40-hundredths-of-an-inch margins on all sides. The header
    /// shows the form title in the centre, the print date on the right and the company names on the
    /// left; nothing is printed if the dialog is cancelled.
    /// </summary>
    private void Imprimer()
    {
      try
      {
        this.ultraGridPrintDocument1.Grid = this.ultraGrid;
        int marge = 40;
        this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
        this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
        this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
        this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
        this.ultraGridPrintDocument1.DocumentName = this.Text;
        this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
        this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
        this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
        this.printDialog1.Document = this.ultraGridPrintDocument1;
        if (this.printDialog1.ShowDialog() != DialogResult.OK)
          return;
        this.ultraGridPrintDocument1.Print();
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
      }
    }

    private void Excel()
    {
      try
      {
        // The title's slashes are replaced because "/" is not allowed in a file name.
        this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
        if (this.saveFileDialog1.ShowDialog() != DialogResult.OK)
          return;
        // Exports cell values rather than formulas.
        this.ultraGridExcelExporter1.ExportFormulas = false;
        this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
      }
    }

    /// <summary>
    /// Works because the form's KeyPreview is on, so Ctrl+P, Ctrl+X, Ctrl+N and Ctrl+S reach the
    /// form before the focused control.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (!e.Control)
          return;
        if (e.KeyCode == Keys.P)
          this.Imprimer();
        else if (e.KeyCode == Keys.X)
          this.Excel();
        else if (e.KeyCode == Keys.N)
          this.Nvo();
        else if (e.KeyCode == Keys.S)
          this.Enregistrer();
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
      }
    }

    private void Impr_toolStripButton1_Click(object sender, EventArgs e)
    {
      this.Imprimer();
    }

    private void Excel_toolStripButton1_Click(object sender, EventArgs e)
    {
      this.Excel();
    }

    /// <summary>
    /// Turns Enter into Tab, so focus moves to the next control.
    /// </summary>
    private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyCode != Keys.Return)
          return;
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
      }
    }

    /// <summary>
    /// Selects the whole content on entry so that typing replaces the date; any exception is
    /// ignored.
    /// </summary>
    private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
    {
      try
      {
                ((UltraWinEditorMaskedControlBase) sender).SelectAll();
      }
      catch (Exception ex)
      {
      }
    }

    private void Nvo_toolStripButton_Click(object sender, EventArgs e)
    {
      this.Nvo();
    }

    private void Enr_toolStripButton_Click(object sender, EventArgs e)
    {
      this.Enregistrer();
    }

    /// <summary>
    /// Parameters are loaded here, so they are in place before the user can import or save.
    /// </summary>
    private void FormIntegrationFichierNickel_Load(object sender, EventArgs e)
    {
      this.Raz();
    }

    private void Param_toolStripButton1_Click(object sender, EventArgs e)
    {
      this.Parametres();
    }

    /// <summary>
    /// The components container owns the calc manager, data source, print document and exporter
    /// created with it, so disposing it releases them too.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// CREDIT and DEBIT are unbound grid columns that only IndiquerComptes fills, and POSTE is a
    /// hidden bound column. The period selection group box is created hidden.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormIntegrationFichierNickel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIGNE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OBJET");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MONTANT");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POSTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREDIT", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBIT", 1);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIGNE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TYPE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("OBJET");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MONTANT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("POSTE");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.param_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.param_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1010, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(188, 22);
            this.nvo_toolStripButton.Text = "Nouveau Fichier (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.Nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // param_toolStripButton1
            // 
            this.param_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.param_toolStripButton1.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("param_toolStripButton1.Image")));
            this.param_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.param_toolStripButton1.Name = "param_toolStripButton1";
            this.param_toolStripButton1.Size = new System.Drawing.Size(87, 22);
            this.param_toolStripButton1.Text = "Paramètres";
            this.param_toolStripButton1.Click += new System.EventHandler(this.Param_toolStripButton1_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1010, 88);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            this.ultraGroupBox5.Visible = false;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1010, 337);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 51;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 100;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 195;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 281;
            ultraGridColumn5.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance5;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 105;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 148;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Left";
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance10.BackColor = System.Drawing.Color.Orange;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottomFade;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(998, 321);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(System.DateTime);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FormIntegrationFichierNickel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormIntegrationFichierNickel";
            this.Text = "Integration Fichier Nickel";
            this.Load += new System.EventHandler(this.FormIntegrationFichierNickel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
  }
}
