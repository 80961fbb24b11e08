/*
 * Exports nine payroll tables from the database to separate XML files in a folder the user picks,
 * and can read those files back into DataSets. Clicking the button runs export_infos. It asks for
 * a folder, keeps the path in rep with a trailing separator, fills each table through its own
 * table adapter, then writes each table to "<table>.xml". recup_infos builds the same nine file
 * names from rep and loads whichever files exist. Both methods pass any exception to the shared
 * error reporter, tagged with the current company name and Program.maj.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye.DIVERS;
using System.Data;
using System.IO;

namespace BraleZo.ComptaPaye.PAYE
{
    public class Form_export_paye_xml : Form
    {

        #region variables

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button export_button1;

        /// <summary>
        /// Target folder shared by export_infos and recup_infos. It always ends with a directory
        /// separator once set, so a file name can simply be appended. While it is still "", the
        /// appended names are relative and resolve against the process's current directory.
        /// </summary>
        private string rep = "";

        #endregion variables


        #region constructeur

        public Form_export_paye_xml()
        {
            InitializeComponent();
        }

        #endregion constructeur


        #region méthodes

        /// <summary>
        /// Shows the folder picker, loads the nine tables into one fresh typed dataset, and writes
        /// each table to its own file. Nothing happens if the dialog is cancelled.
        /// </summary>
        private void export_infos()
        {
            try
            {
                if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.rep = folderBrowserDialog1.SelectedPath;
                    // Echoes the chosen path to the user before any table is loaded.
                    System.Windows.Forms.MessageBox.Show(this.rep);
                    // Adds the separator only when it is missing. For example, "D:\export" becomes
                    // "D:\export\", so appending "societe.xml" gives "D:\export\societe.xml"
                    // rather than "D:\exportsociete.xml".
                    if (!this.rep.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        this.rep += Path.DirectorySeparatorChar;
                    }

                    // remplissage du dataset
                    compta_paye_DataSet compta_paye_DataSet = new compta_paye_DataSet();
                    // One adapter per table. Each Fill below loads all rows of its table into the
                    // matching DataTable of the same dataset.
                    BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.societeTableAdapter societeTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.societeTableAdapter();
                    BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.infos_payeTableAdapter infos_payeTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.infos_payeTableAdapter();
                    BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.personneTableAdapter personneTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.personneTableAdapter();
                    BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.salarieTableAdapter salarieTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.salarieTableAdapter();
                    BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.emploiTableAdapter emploiTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.emploiTableAdapter();
                    BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.contratTableAdapter contratTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.contratTableAdapter();
                    BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.payeTableAdapter payeTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.payeTableAdapter();
                    BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.elem_payeTableAdapter elem_payeTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.elem_payeTableAdapter();
                    BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.cotisation_salTableAdapter cotisation_salTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.cotisation_salTableAdapter();

                    // On desactive temporairement la verif des contraintes
                    compta_paye_DataSet.EnforceConstraints = false;

                    // remplissage des adaptes
                    societeTableAdapter.Fill(compta_paye_DataSet.societe);
                    // Tables are filled one at a time, so a child row can arrive before its parent
                    // row or point to a parent that is absent. With constraints off, such rows are
                    // accepted instead of making Fill throw a ConstraintException partway through
                    // the load.
                    infos_payeTableAdapter.Fill(compta_paye_DataSet.infos_paye);
                    personneTableAdapter.Fill(compta_paye_DataSet.personne);
                    salarieTableAdapter.Fill(compta_paye_DataSet.salarie);
                    emploiTableAdapter.Fill(compta_paye_DataSet.emploi);
                    contratTableAdapter.Fill(compta_paye_DataSet.contrat);
                    payeTableAdapter.Fill(compta_paye_DataSet.paye);
                    elem_payeTableAdapter.Fill(compta_paye_DataSet.elem_paye);
                    cotisation_salTableAdapter.Fill(compta_paye_DataSet.cotisation_sal);

                    // export ds en xml
                    compta_paye_DataSet.societe.WriteXml(this.rep + "societe.xml");
                    // DataTable.WriteXml with only a path writes the rows without a schema and
                    // replaces any existing file of that name. The nine files are written in
                    // sequence.
                    compta_paye_DataSet.infos_paye.WriteXml(this.rep + "infos_paye.xml");
                    compta_paye_DataSet.personne.WriteXml(this.rep + "personne.xml");
                    compta_paye_DataSet.salarie.WriteXml(this.rep + "salarie.xml");
                    compta_paye_DataSet.emploi.WriteXml(this.rep + "emploi.xml");
                    compta_paye_DataSet.contrat.WriteXml(this.rep + "contrat.xml");
                    compta_paye_DataSet.paye.WriteXml(this.rep + "paye.xml");
                    compta_paye_DataSet.elem_paye.WriteXml(this.rep + "elem_paye.xml");
                    compta_paye_DataSet.cotisation_sal.WriteXml(this.rep + "cotisation_sal.xml");
                }
            }
            catch (System.Exception ex)
            {
                // An exception at any step stops the remaining steps. Files already written stay
                // on disk, so the folder can hold only part of the export.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Reads each of the nine XML files from rep into its own new DataSet, in the same order as
        /// the export.
        /// </summary>
        private void recup_infos()
        {
            try
            {
                //FIC SOCIETE
                DataSet societe = new DataSet();
                string adfichier = rep + "societe.xml";
                // A missing file does not stop the loop. The user gets a message naming the full
                // path, that DataSet stays empty, and the next file is tried.
                if (File.Exists(adfichier))
                {
                    // The files carry no schema, so ReadXml infers the tables and columns from the
                    // XML itself. Inferred columns are typed as strings, not as the original
                    // column types.
                    societe.ReadXml(adfichier);
                }
                else
                {
                    MessageBox.Show("Fichier " + adfichier + " introuvable");
                }

                //FIC INFOS_PAYE
                DataSet infos_paye = new DataSet();
                adfichier = rep + "infos_paye.xml";
                if (File.Exists(adfichier))
                {
                    infos_paye.ReadXml(adfichier);
                }
                else
                {
                    MessageBox.Show("Fichier  " + adfichier + "  introuvable");
                }


                //FIC PERSONNE
                DataSet personne = new DataSet();
                adfichier = rep + "personne.xml";
                if (File.Exists(adfichier))
                {
                    personne.ReadXml(adfichier);
                }
                else
                {
                    MessageBox.Show("Fichier " + adfichier + "  introuvable");
                }

                //FIC SALARIE
                DataSet salarie = new DataSet();
                adfichier = rep + "salarie.xml";
                if (File.Exists(adfichier))
                {
                    salarie.ReadXml(adfichier);
                }
                else
                {
                    MessageBox.Show("Fichier  " + adfichier + " introuvable");
                }

                //FIC EMPLOI
                DataSet emploi = new DataSet();
                adfichier = rep + "emploi.xml";
                if (File.Exists(adfichier))
                {
                    emploi.ReadXml(adfichier);
                }
                else
                {
                    MessageBox.Show("Fichier  " + adfichier + " introuvable");
                }

                //FIC CONTRAT
                DataSet contrat = new DataSet();
                adfichier = rep + "contrat.xml";
                if (File.Exists(adfichier))
                {
                    contrat.ReadXml(adfichier);
                }
                else
                {
                    MessageBox.Show("Fichier  " + adfichier + " introuvable");
                }

                //FIC PAYE
                DataSet paye = new DataSet();
                adfichier = rep + "paye.xml";
                if (File.Exists(adfichier))
                {
                    paye.ReadXml(adfichier);
                }
                else
                {
                    MessageBox.Show("Fichier  " + adfichier + " introuvable");
                }

                //FIC ELEM_PAYE
                DataSet elem_paye = new DataSet();
                adfichier = rep + "elem_paye.xml";
                if (File.Exists(adfichier))
                {
                    elem_paye.ReadXml(adfichier);
                }
                else
                {
                    MessageBox.Show("Fichier  " + adfichier + " introuvable");
                }

                //FIC cotisation_sal
                DataSet cotisation_sal = new DataSet();
                adfichier = rep + "cotisation_sal.xml";
                if (File.Exists(adfichier))
                {
                    cotisation_sal.ReadXml(adfichier);
                }
                else
                {
                    MessageBox.Show("Fichier  " + adfichier + " introuvable");
                }

            }
            catch (Exception ex)
            {
                // Malformed XML in one file ends the whole read here, and the files after it are
                // not loaded.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion méthodes

        /// <summary>
        /// The button's only action. The whole export, including the folder choice, runs
        /// synchronously on the UI thread.
        /// </summary>
        private void export_button1_Click(object sender, EventArgs e)
        {
            export_infos();
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base Form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the dialogs and the single "Exporter" button and wires its Click event to
        /// export_button1_Click. KeyPreview lets the form see key events before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.export_button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // export_button1
            // 
            this.export_button1.Location = new System.Drawing.Point(40, 34);
            this.export_button1.Name = "export_button1";
            this.export_button1.Size = new System.Drawing.Size(98, 28);
            this.export_button1.TabIndex = 0;
            this.export_button1.Text = "Exporter";
            this.export_button1.UseVisualStyleBackColor = true;
            this.export_button1.Click += new System.EventHandler(this.export_button1_Click);
            // 
            // Form_export_paye_xml
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.export_button1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_export_paye_xml";
            this.Text = "EXPORT PAYE XML";
            this.ResumeLayout(false);
        }
    } // fin classe
} // fin namespace
