/*
 * Holds the state shared by the pieces of the accounting entry import and restores its column
 * settings. Raz clears every grid row first. If the XML settings file beside the executable exists
 * and has a configuration root, it then copies each known child element's text into the matching
 * text box through the static Lire helper. A missing file, root or element leaves the boxes as
 * they were. Charger passes the chosen file straight to Open. The drag-over handler accepts only
 * file drops.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA.saisie
{
    /// <summary>
    /// Ce que les morceaux de l'import des écritures (.csv, tableur) emploient sans le déclarer :
    /// les contrôles de l'écran, les colonnes choisies (x...), les couleurs des lignes, le fichier
    /// de réglages (lu à l'ouverture, écrit par CreateXml), la remise à zéro et le chargement.
    /// </summary>
    public partial class Form_import_compta_csv
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private System.Windows.Forms.TextBox div_montant_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private System.Windows.Forms.TextBox xcd_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private System.Windows.Forms.TextBox auxi_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private System.Windows.Forms.TextBox lettrageultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private System.Windows.Forms.TextBox intitultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.TextBox contrepartie_ultraMaskedEdit1;
        private System.Windows.Forms.TextBox cpt_ultraMaskedEdit1;
        private System.Windows.Forms.TextBox cred_ultraMaskedEdit1;
        private System.Windows.Forms.TextBox deb_ultraMaskedEdit1;
        private System.Windows.Forms.TextBox ref_ultraMaskedEdit1;
        private System.Windows.Forms.TextBox lib_ultraMaskedEdit1;
        private System.Windows.Forms.TextBox date_ultraMaskedEdit1;
        private System.Windows.Forms.TextBox jo_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Button enr_button1;
        private System.Windows.Forms.Button sel_button;
        private System.Windows.Forms.Label jo_label1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox jo_comboBox1;
        private System.Windows.Forms.BindingSource journalcomptableBindingSource;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet compta_paye_DataSet;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Button intit_button1;
        private System.Windows.Forms.TextBox intit_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private System.Windows.Forms.CheckBox bloquer_centralisateur_checkBox1;
        private System.Windows.Forms.Button raccourcir_ref_button1;
        private System.Windows.Forms.Button raccourcir_lib_button1;
        private System.Windows.Forms.TextBox longreftextBox2;
        private System.Windows.Forms.TextBox longlibtextBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private System.Windows.Forms.Button okLib_button1;
        private System.Windows.Forms.TextBox LibDestitextBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private System.Windows.Forms.TextBox LibOritextBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private System.Windows.Forms.RadioButton utf7_radioButton1;
        private System.Windows.Forms.RadioButton utf8_radioButton1;
        private System.Windows.Forms.Button modifCompte_button1;
        private System.Windows.Forms.TextBox compteDesttextBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private System.Windows.Forms.TextBox compteOritextBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private System.Windows.Forms.Button okNumCli_button1;
        private System.Windows.Forms.TextBox numcli_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private System.Windows.Forms.Button okRef_button1;
        private System.Windows.Forms.TextBox refDesttextBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private System.Windows.Forms.TextBox refOritextBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor transform_mappage_ultraCheckEditor1;
        private System.Windows.Forms.CheckBox dateformatcheckBox1;
        private System.Windows.Forms.TextBox cliCodeColultraMaskedEdit2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private System.Windows.Forms.TextBox cliLibColultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private System.Windows.Forms.Button jobutton1;
        private System.Windows.Forms.TextBox joDesttextBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private System.Windows.Forms.TextBox joOritextBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private System.Windows.Forms.TextBox fournCpttextBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private System.Windows.Forms.TextBox cliCpttextBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private System.Windows.Forms.TextBox datevalidultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private System.Windows.Forms.TextBox numEcrFecultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.journal_comptableTableAdapter journal_comptableTableAdapter;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Drawing.Size ClientSize;
        private System.Drawing.Font Font;
        private System.Windows.Forms.Padding Margin;

        // Colonnes du fichier (index à partir de 0, -1 : absente).
        private int xjo, xdate, xlib, xref, xdeb, xcred, xcpt, xcontrepartie, xintit, xlettrage, xnumecr, xdatevalid, xauxi, xcd;
        private int DivMontant;
        private string cliCpt = "";
        private Hashtable tabCli = new Hashtable();
        private Hashtable tabFourn = new Hashtable();
        private Color coulCreat = Color.LightGreen;
        private Color coul_doublon = Color.Orange;
        private Color coul_pbm = Color.Red;
        /// <summary>
        /// Resolved when the form object is created, next to the executable
        /// (Application.StartupPath). Every run from that folder therefore uses the same settings
        /// file.
        /// </summary>
        private string file_conf = Path.Combine(Application.StartupPath, "conf_import_compta_csv.xml");
        private bool init = true;

        public Form_import_compta_csv()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Charge le fichier donné (sinon celui choisi) : l'import en cours (Open).
        /// </summary>
        private void Charger(string fichier)
        {
            // Only forwards the name to Open; any check on it is left to Open.
            Open(fichier);
        }

        /// <summary>
        /// Vide la grille et remet les colonnes du fichier de réglages (écrit par CreateXml).
        /// </summary>
        private void Raz()
        {
            try
            {
                // Set before the rows are removed, so it is already true while the deletions run.
                // It stays true if the settings cannot be read.
                init = true;
                // Always deletes the first row until none is left, so indexes never shift under
                // the loop. Passing false deletes without the grid's confirmation prompt.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }
                // With no settings file, the grid is still cleared and every column box keeps its
                // current text.
                if (!File.Exists(file_conf)) return;
                XmlDocument doc = new XmlDocument();
                doc.Load(file_conf);
                // Only direct children of a root named configuration are read. For example,
                // <configuration><date>2</date></configuration> sets the date box to "2" and
                // leaves every other box unchanged.
                XmlNode conf = doc.SelectSingleNode("configuration");
                if (conf == null) return;
                // Most keys are the start of their box's name. The exceptions are contre
                // (contrepartie box), divmontant (div_montant box), cd (xcd box) and numecr
                // (numEcrFec box).
                Lire(conf, "jo", jo_ultraMaskedEdit1);
                Lire(conf, "date", date_ultraMaskedEdit1);
                Lire(conf, "lib", lib_ultraMaskedEdit1);
                Lire(conf, "ref", ref_ultraMaskedEdit1);
                Lire(conf, "deb", deb_ultraMaskedEdit1);
                Lire(conf, "cred", cred_ultraMaskedEdit1);
                Lire(conf, "cpt", cpt_ultraMaskedEdit1);
                Lire(conf, "contre", contrepartie_ultraMaskedEdit1);
                Lire(conf, "intit", intitultraMaskedEdit1);
                Lire(conf, "lettrage", lettrageultraMaskedEdit1);
                Lire(conf, "numecr", numEcrFecultraMaskedEdit1);
                Lire(conf, "datevalid", datevalidultraMaskedEdit1);
                Lire(conf, "cliCpt", cliCpttextBox1);
                Lire(conf, "auxi", auxi_ultraMaskedEdit1);
                Lire(conf, "divmontant", div_montant_ultraMaskedEdit1);
                Lire(conf, "cd", xcd_ultraMaskedEdit1);
            }
            catch (Exception ex)
            {
                // A file that is not well-formed XML fails in Load, before any box changes, and is
                // only reported. The grid stays cleared.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// InnerText joins all text inside the element, so a plain value comes back as written. An
        /// absent element leaves the control's Text as it was, not blanked.
        /// </summary>
        private static void Lire(XmlNode conf, string nom, Control zone)
        {
            XmlNode n = conf.SelectSingleNode(nom);
            if (n != null) zone.Text = n.InnerText;
        }

        private void Form_import_compta_csv_DragOver(object sender, DragEventArgs e)
        {
            // Only dragged files get the copy cursor; text or any other data shows the no-drop
            // cursor.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }
    }
}
