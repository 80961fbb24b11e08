/*
 * Reads the first sheet of an OpenDocument spreadsheet into a DataTable. The file is opened as a
 * zip and content.xml is parsed. Each row of the first table:table is expanded for repeated cells
 * and rows, then passed to ClassOutils.Ajouter together with the entete flag, which is shared by
 * reference across all rows. Valeur turns each cell into a string.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using BraleZo.RecupErreur;
using ICSharpCode.SharpZipLib.Zip;

namespace BraleZo.Variables
{
    /// <summary>
    /// Lecture des tableurs OpenDocument (.ods) : la première feuille en DataTable, comme
    /// ClassOutils.TransformerExcelouCSVenDatatable le fait des fichiers Excel (première ligne :
    /// noms des colonnes).
    /// </summary>
    public static class ODSManager
    {
        private const string ns_table = "urn:oasis:names:tc:opendocument:xmlns:table:1.0";
        private const string ns_text = "urn:oasis:names:tc:opendocument:xmlns:text:1.0";
        private const string ns_office = "urn:oasis:names:tc:opendocument:xmlns:office:1.0";

        public static DataTable LireFichierOds(string fichier)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // FileShare.ReadWrite lets the file be read while another program still has it
                // open for writing.
                using (FileStream fs = new FileStream(fichier, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (ZipFile zip = new ZipFile(fs))
                {
                    ZipEntry contenu = zip.GetEntry("content.xml");
                    // A missing content.xml gives null, the same as a failure, whereas a missing
                    // sheet gives an empty table.
                    if (contenu == null) return null;
                    using (Stream s = zip.GetInputStream(contenu))
                    {
                        doc.Load(s);
                    }
                }
                XmlNamespaceManager nsm = new XmlNamespaceManager(doc.NameTable);
                nsm.AddNamespace("table", ns_table);
                XmlNode feuille = doc.SelectSingleNode("//table:table", nsm);
                DataTable dt = new DataTable();
                if (feuille == null) return dt;
                bool entete = true;
                foreach (XmlNode ligne in feuille.SelectNodes(".//table:table-row", nsm))
                {
                    System.Collections.Generic.List<string> valeurs = new System.Collections.Generic.List<string>();
                    foreach (XmlNode cellule in ligne.ChildNodes)
                    {
                        // Covered cells, the hidden parts of merged ranges, still count so that
                        // later columns keep their positions. Other child elements are skipped.
                        if (cellule.NamespaceURI != ns_table || (cellule.LocalName != "table-cell" && cellule.LocalName != "covered-table-cell")) continue;
                        int repete = 1;
                        XmlAttribute rep = cellule.Attributes["number-columns-repeated", ns_table];
                        // A repeat count that fails to parse becomes 0, so that cell adds no
                        // value.
                        if (rep != null) int.TryParse(rep.Value, out repete);
                        string valeur = Valeur(cellule);
                        // Les cellules vides répétées en fin de ligne ne sont que du remplissage.
                        if (valeur.Length == 0 && repete > 1 && cellule.NextSibling == null) break;
                        // The cap of 1024 bounds huge repeat counts. For example, repeated="3" on
                        // a cell holding 5 adds "5" three times.
                        for (int i = 0; i < Math.Min(repete, 1024); i++) valeurs.Add(valeur);
                    }
                    while (valeurs.Count > 0 && valeurs[valeurs.Count - 1].Length == 0) valeurs.RemoveAt(valeurs.Count - 1);
                    // A row that is empty once its trailing blanks are trimmed is skipped, so the
                    // first non-empty row is the first one passed while entete is still true.
                    if (valeurs.Count == 0) continue;
                    int nb_lignes = 1;
                    XmlAttribute repl = ligne.Attributes["number-rows-repeated", ns_table];
                    if (repl != null) int.TryParse(repl.Value, out nb_lignes);
                    // A row repeat count that fails to parse becomes 0 and drops the row.
                    // Otherwise the same values are added up to 1024 times.
                    for (int i = 0; i < Math.Min(nb_lignes, 1024); i++) ClassOutils.Ajouter(dt, valeurs.ToArray(), ref entete);
                }
                return dt;
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the method name and end in null, so callers must
                // check for null.
                ClassErreur.Erreur(ex.ToString(), "ODSManager.LireFichierOds");
                return null;
            }
        }

        /// <summary>
        /// Valeur d'une cellule : la valeur typée (nombre, date) quand elle existe, sinon le texte
        /// de ses paragraphes.
        /// </summary>
        private static string Valeur(XmlNode cellule)
        {
            // office:value, then office:date-value, take priority over the displayed text, so a
            // currency cell gives its raw number. Boolean or time cells fall back to their text.
            XmlAttribute v = cellule.Attributes["value", ns_office] ?? cellule.Attributes["date-value", ns_office];
            if (v != null) return v.Value;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (XmlNode p in cellule.ChildNodes)
            {
                if (p.NamespaceURI != ns_text || p.LocalName != "p") continue;
                // Several text:p children are joined with line feeds, and other child elements are
                // ignored.
                if (sb.Length > 0) sb.Append("\n");
                sb.Append(p.InnerText);
            }
            return sb.ToString();
        }
    }
}
