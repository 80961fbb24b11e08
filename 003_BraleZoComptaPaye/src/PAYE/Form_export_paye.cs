/*
 * Exports the payroll data to an XML file and a gzip copy, and reads such a file back. export_xml
 * first loads the company table to build a default file name. Once the user confirms the save
 * dialog, it fills the payroll tables into one shared DataSet, writes it with its schema, and
 * compresses the written file. import_xml loads a chosen file into a fresh DataSet and lists its
 * person rows. Failures in either path are logged through ClassErreur and not rethrown.
 */
using BraleZo.ComptaPaye.DIVERS;
using compta_paye_DataSetTableAdapters = BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters;
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Xml;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_export_paye : Form
    {
        /// <summary>
        /// Every Fill in export_xml writes into this single DataSet, and WriteXml serializes it as
        /// a whole, so tables this form never fills are written with no rows.
        /// </summary>
        compta_paye_DataSet compta_paye_DataSet = new compta_paye_DataSet();
        compta_paye_DataSetTableAdapters.societeTableAdapter societeTableAdapter = new compta_paye_DataSetTableAdapters.societeTableAdapter();
        compta_paye_DataSetTableAdapters.personneTableAdapter personneTableAdapter = new compta_paye_DataSetTableAdapters.personneTableAdapter();
        compta_paye_DataSetTableAdapters.salarieTableAdapter salarieTableAdapter = new compta_paye_DataSetTableAdapters.salarieTableAdapter();
        compta_paye_DataSetTableAdapters.emploiTableAdapter emploiTableAdapter = new compta_paye_DataSetTableAdapters.emploiTableAdapter();
        compta_paye_DataSetTableAdapters.payeTableAdapter payeTableAdapter = new compta_paye_DataSetTableAdapters.payeTableAdapter();
        compta_paye_DataSetTableAdapters.elem_payeTableAdapter elem_payeTableAdapter = new compta_paye_DataSetTableAdapters.elem_payeTableAdapter();
        compta_paye_DataSetTableAdapters.cotisation_salTableAdapter cotisation_salTableAdapter = new compta_paye_DataSetTableAdapters.cotisation_salTableAdapter();
        compta_paye_DataSetTableAdapters.taux_cotisationTableAdapter taux_cotisationTableAdapter = new compta_paye_DataSetTableAdapters.taux_cotisationTableAdapter();
        compta_paye_DataSetTableAdapters.infos_payeTableAdapter infos_payeTableAdapter = new compta_paye_DataSetTableAdapters.infos_payeTableAdapter();




        public Form_export_paye()
        {
            InitializeComponent();
        }

        private void export_xml()
        {
            try
            {
                // Tables are filled one at a time, and personne only through FillBy_salarie, so
                // rows can point to parents that were not loaded; with constraints on, a Fill
                // could throw ConstraintException.
                compta_paye_DataSet.EnforceConstraints = false;
                societeTableAdapter.Fill(compta_paye_DataSet.societe);
                // This throws if societe has no row; the catch logs it and no dialog opens.
                string nomsoc = compta_paye_DataSet.societe[0]["soc_nom_courant"].ToString();
                // "/" is a path separator, so it becomes "_": "A/B" gives "PAYE_A_B.xml". saveFile
                // is a bare name, so it resolves against the process working directory.
                string saveFile = ("PAYE_" + nomsoc).Replace("/", "_") + ".xml";

                string defaultName = "PAYE_" + nomsoc;
                saveFileDialog1.FileName = defaultName.Replace("/", "_") + ".xml";
                // Cancel leaves without loading any payroll table or writing any file.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    personneTableAdapter.FillBy_salarie(compta_paye_DataSet.personne);
                    salarieTableAdapter.Fill(compta_paye_DataSet.salarie);
                    emploiTableAdapter.Fill(compta_paye_DataSet.emploi);
                    payeTableAdapter.Fill(compta_paye_DataSet.paye);
                    elem_payeTableAdapter.Fill(compta_paye_DataSet.elem_paye);
                    cotisation_salTableAdapter.Fill(compta_paye_DataSet.cotisation_sal);
                    taux_cotisationTableAdapter.Fill(compta_paye_DataSet.taux_cotisation);
                    infos_payeTableAdapter.Fill(compta_paye_DataSet.infos_paye);

                    // WriteSchema puts the schema inline, so a reader such as import_xml can
                    // rebuild the tables and column types.
                    compta_paye_DataSet.WriteXml(saveFile, System.Data.XmlWriteMode.WriteSchema);

                    // The file is copied in 4096-byte chunks. Read returns 0 only at end of file,
                    // and only numRead bytes are written because the last chunk is usually
                    // partial.
                    byte[] buffer = new byte[4096];
                    // Nested usings dispose the GZipStream first, so it writes the gzip trailer
                    // before outfile closes. The source is saveFile; the target is the chosen path
                    // plus ".gz", e.g. "PAYE_A.xml.gz".
                    using (FileStream infile = File.Open(saveFile, FileMode.Open))
                    using (FileStream outfile = File.Create(saveFileDialog1.FileName + ".gz"))
                    using (GZipStream zipStream = new GZipStream(outfile, CompressionMode.Compress))
                    {
                        int numRead;
                        while ((numRead = infile.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            zipStream.Write(buffer, 0, numRead);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure is logged with the company name and version, and the form stays
                // open.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void import_xml()
        {
            try
            {
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string nomfic = openFileDialog1.FileName;
                    DataSet ds = new DataSet();
                    // DTDs are refused and no resolver is set, so parsing fetches no external
                    // entity or file.
                    XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    using (XmlReader reader = XmlReader.Create(nomfic, settings))
                    {
                        // ReadXml builds the tables from an inline schema when the file has one,
                        // and otherwise infers them from the elements.
                        ds.ReadXml(reader);
                    }
                    // Tables["personne"] is null when the file has no such table; the resulting
                    // NullReferenceException ends in the catch.
                    foreach (DataRow row in ds.Tables["personne"].Rows)
                    {
                        // One modal box per row, so a file with N persons needs N clicks.
                        MessageBox.Show(row["pers_id"].ToString() + " : " + row["pers_nom"].ToString());
                    }
                    
                }
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void xml_ultraButton1_Click(object sender, EventArgs e)
        {
            export_xml();
        }

        /// <summary>
        /// The import button is created with Visible false, so this handler fires only once it is
        /// made visible.
        /// </summary>
        private void import_ultraButton1_Click(object sender, EventArgs e)
        {
            import_xml();
        }
    }
}
