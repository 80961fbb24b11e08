/*
 * Fills WinForms combo boxes from enum values, keeping each value's description only when version
 * markers in it allow the norm version in use. Also defines the external validator settings and
 * stores them in an XML file. Parametrage_validateur builds defaults for a version; ReadParam
 * loads the file when present, otherwise writes those defaults first and returns them.
 */
using BraleZo.DSN.Services;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.DSN.DAL;

namespace BraleZo.DSN.Classe
{
    public class C_Utilitaire
    {

        /// <summary>
        /// A description containing '¤' is filtered: two parts mean minimum version then label,
        /// three mean minimum, maximum, label. For example "Phase2V1¤X" is added only when
        /// NormeUtilisee is at least Phase2V1. Other part counts add nothing. Only text is added,
        /// so a skipped value shifts later indexes away from enum order.
        /// </summary>
        public static void F_LoadComboFiltre(ComboBox combo, Type type, C_DataService pDataService)
        {
            combo.Items.Clear();
            var results = Enum.GetValues(type).Cast<Enum>().Select(en => new { ID = en, Name = en.ToString() });

            foreach (var r in results)
            {
                string description = Luhn.GetDescription(r.ID, true);
                if (description.Contains("¤"))
                {
                    string[] parties = description.Split(new char[] { '¤' });
                    if (parties.Length == 2)
                    {
                        C_Enum.ENumeroVersionNormeUtilisee versionMin;
                        // If the text does not parse, TryParse leaves the enum's zero value, so
                        // the bound is compared against that.
                        Enum.TryParse<C_Enum.ENumeroVersionNormeUtilisee>(parties[0], out versionMin);
                        if (C_DsnService.NormeUtilisee >= versionMin)
                        {
                            combo.Items.Add(parties[1]);
                        }
                    }
                    else if (parties.Length == 3)
                    {
                        C_Enum.ENumeroVersionNormeUtilisee versionMin;
                        Enum.TryParse<C_Enum.ENumeroVersionNormeUtilisee>(parties[0], out versionMin);
                        C_Enum.ENumeroVersionNormeUtilisee versionMax;
                        Enum.TryParse<C_Enum.ENumeroVersionNormeUtilisee>(parties[1], out versionMax);
                        if (C_DsnService.NormeUtilisee >= versionMin && C_DsnService.NormeUtilisee <= versionMax)
                        {
                            combo.Items.Add(parties[2]);
                        }
                    }
                }
                else
                {
                    combo.Items.Add(description);
                }
            }

            // Throws ArgumentOutOfRangeException when no item was added, for an empty enum or when
            // every value was filtered out.
            combo.SelectedIndex = 0;
        }

       
    }
     /// <summary>
     /// The parameterless constructor and public setters let XmlSerializer rebuild an instance from
     /// the file.
     /// </summary>
     public class structure_validateur
    {
        public structure_validateur()
        {
        }
        public string DsnPathOut { get; set; }
        public string DsnPathIn { get; set; }
        public string WorkingDirectory { get; set; }
        public C_Enum.ENumeroVersionNormeUtilisee phase { get; set; }
        public string NormeFileName { get; set; }
        public string NormeDescriptor { get; set; }
        public string Param { get; set; }
        public string ExecuteFileName { get; set; }
        /// <summary>
        /// Phase2V1 selects the Validateur2 folder and the p02v01 descriptor; any other version
        /// selects the Validateur folder and the p03v01 descriptor.
        /// </summary>
        public structure_validateur(C_Enum.ENumeroVersionNormeUtilisee Phase)
        {
            // Semicolon-separated wildcard lib, jar, conf and normes entries, followed by the
            // class name given to java.exe.
            Param = "lib/*;jar/*;conf/*;normes/*; fr.cnav.norme.integration.ValidationService";
            ExecuteFileName = "java.exe";
            DsnPathOut = (Phase == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1 ? "C:\\Dsn\\Validateur2\\fichier\\out" : "C:\\Dsn\\Validateur\\fichier\\out");
            DsnPathIn = (Phase == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1 ? "C:\\Dsn\\Validateur2\\fichier\\in" : "C:\\Dsn\\Validateur\\fichier\\in");
            WorkingDirectory = (Phase == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1 ? "c:\\Dsn\\Validateur2" : "c:\\Dsn\\Validateur");
            this.phase = Phase;
            NormeFileName = (Phase == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1 ? "c:\\Dsn\\Validateur2\\jar\\fr.cnav.norme.dsn.p02v01_1.0.0.201607071500.jar" : "c:\\Dsn\\Validateur\\jar\\fr.cnav.norme.integration-1.6.0-SNAPSHOT.jar");
            NormeDescriptor = (Phase == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1 ? "fr.cnav.norme.dsn.p02v01.DsnNormeDescriptor" : "fr.cnav.norme.dsn.p03v01.DsnNormeDescriptor");
        }
    }

   internal class Parametrage_validateur
    {
        structure_validateur validateur;
        /// <summary>
        /// Relative path, resolved against the process's current working directory rather than the
        /// executable's folder.
        /// </summary>
        private string _path = ".\\confvalidateur.xml";
        public Parametrage_validateur(C_Enum.ENumeroVersionNormeUtilisee version)
        {
            validateur = new structure_validateur(version);

        }

        /// <summary>
        /// An existing file is deserialized as is, whatever version was passed to the constructor;
        /// errors from reading or deserializing are not caught here.
        /// </summary>
        public structure_validateur ReadParam()
        {
            if (File.Exists(_path))
            {
                XmlSerializer lxmlSeial = new XmlSerializer(typeof(structure_validateur));
                //reading the xml file into a stream            

                StreamReader lfileReadStrm = new StreamReader(_path);
                //deserializing the content of the stream
                var param = (structure_validateur)lxmlSeial.Deserialize(lfileReadStrm);
                //closing the stream   
                lfileReadStrm.Close();
                return param;
            }
            else
            {
                // Writing the defaults on first use means later calls read the file and ignore the
                // constructor's version.
                WriteParam(validateur);
                return validateur;

            }


        }
        /// <summary>
        /// Overwrites the file; a failure is only shown in a message box and swallowed, so the
        /// caller cannot tell the write did not happen.
        /// </summary>
        public void WriteParam(structure_validateur p)
        {
            XmlSerializer _xmlSerializer = new XmlSerializer(typeof(structure_validateur));
            try
            {
                StreamWriter streamFileWrt = new StreamWriter(_path);
                _xmlSerializer.Serialize(streamFileWrt, p);
                //closing the stream  
                streamFileWrt.Close();
            }
            catch (Exception err)
            {

                MessageBox.Show(err.Message, "Erreur xml", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
