/*
 * Turns an imported spreadsheet or delimited text file into a DataTable of strings, and converts a
 * spreadsheet column letter or number into a zero-based index. TransformerExcelouCSVenDatatable
 * picks the reader from the file extension. Each reader builds one string array per row and passes
 * it to Ajouter, and both readers share a ref flag with it: the first row passed becomes the
 * column names and every later row becomes a data row. Any exception from either reader is logged
 * and the result is null.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using BraleZo.RecupErreur;
using NPOI.SS.UserModel;

namespace BraleZo.Variables
{
    /// <summary>
    /// Lecture des fichiers importés (relevés bancaires, écritures) : tableur ou texte séparé.
    /// </summary>
    public partial class ClassOutils
    {
        /// <summary>
        /// Index de colonne à partir de 0 d'une lettre de tableur (A = 0, B = 1, AA = 26) ou d'un
        /// numéro de colonne (1 = 0) ; -1 quand la zone est vide.
        /// </summary>
        public static int LettreEnIndexColonne0(string colonne)
        {
            // A null entry is treated as empty, and upper-casing makes "ab" and "AB" give the same
            // index.
            string c = (colonne ?? "").Trim().ToUpper();
            if (c.Length == 0) return -1;
            int numero;
            // A plain number is read as 1-based, so "3" gives 2 and "0" gives -1.
            if (int.TryParse(c, out numero)) return numero - 1;
            int index = 0;
            foreach (char l in c)
            {
                // Any character that is not a letter, as in "A1", makes the whole entry give -1.
                if (l < 'A' || l > 'Z') return -1;
                // The letters count in base 26 with A as 1: "AB" gives 1*26+2 = 28, which is
                // returned as 27.
                index = index * 26 + (l - 'A' + 1);
            }
            return index - 1;
        }

        /// <summary>
        /// Le fichier (.xls, .xlsx : première feuille ; sinon texte séparé par ; , ou tabulation)
        /// dans une table : la première ligne donne les noms des colonnes, les autres les lignes.
        /// null si le fichier ne se lit pas.
        /// </summary>
        public static DataTable TransformerExcelouCSVenDatatable(string fichier)
        {
            try
            {
                // A file without an extension gets "" here and goes to the text reader.
                string ext = Path.GetExtension(fichier).ToLower();
                if (ext == ".xls" || ext == ".xlsx")
                {
                    return LireTableur(fichier);
                }
                return LireTexte(fichier);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "ClassOutils.TransformerExcelouCSVenDatatable");
                return null;
            }
        }

        private static DataTable LireTableur(string fichier)
        {
            DataTable dt = new DataTable();
            IWorkbook classeur;
            // FileShare.ReadWrite lets the file be read while another program has it open for
            // writing; the stream closes as soon as the workbook is built.
            using (FileStream fs = new FileStream(fichier, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                classeur = WorkbookFactory.Create(fs);
            }
            ISheet feuille = classeur.GetSheetAt(0);
            DataFormatter format = new DataFormatter();
            bool entete = true;
            for (int i = feuille.FirstRowNum; i <= feuille.LastRowNum; i++)
            {
                IRow ligne = feuille.GetRow(i);
                if (ligne == null) continue;
                // LastCellNum is one past the last cell and negative for a row with no cells, so
                // it is clamped to 0.
                int nb = Math.Max((int)ligne.LastCellNum, 0);
                string[] valeurs = new string[nb];
                for (int j = 0; j < nb; j++)
                {
                    ICell cellule = ligne.GetCell(j);
                    if (cellule == null) { valeurs[j] = ""; continue; }
                    // Date cells become short dates in the current culture. Other numbers use the
                    // raw double, not the format shown in the cell, and everything else goes
                    // through DataFormatter.
                    if (cellule.CellType == CellType.Numeric && DateUtil.IsCellDateFormatted(cellule))
                        valeurs[j] = cellule.DateCellValue.HasValue ? cellule.DateCellValue.Value.ToShortDateString() : "";
                    else if (cellule.CellType == CellType.Numeric)
                        valeurs[j] = cellule.NumericCellValue.ToString();
                    else
                        valeurs[j] = format.FormatCellValue(cellule);
                }
                Ajouter(dt, valeurs, ref entete);
            }
            return dt;
        }

        private static DataTable LireTexte(string fichier)
        {
            DataTable dt = new DataTable();
            string[] lignes = File.ReadAllLines(fichier, Encoding.Default);
            // The separator is taken from the first non-blank line only, in the order semicolon,
            // tab, comma; if none of them is found it stays ';'.
            char sep = ';';
            foreach (string l in lignes)
            {
                if (l.Trim().Length == 0) continue;
                if (l.Contains(";")) sep = ';';
                else if (l.Contains("\t")) sep = '\t';
                else if (l.Contains(",")) sep = ',';
                break;
            }
            bool entete = true;
            foreach (string l in lignes)
            {
                if (l.Trim().Length == 0) continue;
                // Each field is trimmed of spaces and then of surrounding double quotes, so `
                // "Dupont" ;12` gives Dupont and 12.
                string[] valeurs = l.Split(sep);
                for (int j = 0; j < valeurs.Length; j++)
                {
                    valeurs[j] = valeurs[j].Trim().Trim('"');
                }
                Ajouter(dt, valeurs, ref entete);
            }
            return dt;
        }

        internal static void Ajouter(DataTable dt, string[] valeurs, ref bool entete)
        {
            if (entete)
            {
                for (int j = 0; j < valeurs.Length; j++)
                {
                    // A blank header becomes ColonneN, where N is its 1-based position. Repeated
                    // names get underscores until they are unique, so Date, Date gives Date,
                    // Date_.
                    string nom = valeurs[j].Trim().Length > 0 ? valeurs[j].Trim() : "Colonne" + (j + 1);
                    while (dt.Columns.Contains(nom)) nom += "_";
                    dt.Columns.Add(nom);
                }
                entete = false;
                return;
            }
            // A row longer than the header adds columns named after the new count; cells that a
            // shorter row leaves unset stay DBNull.
            while (dt.Columns.Count < valeurs.Length)
            {
                dt.Columns.Add("Colonne" + (dt.Columns.Count + 1));
            }
            DataRow row = dt.NewRow();
            for (int j = 0; j < valeurs.Length; j++)
            {
                row[j] = valeurs[j];
            }
            dt.Rows.Add(row);
        }
    }
}
