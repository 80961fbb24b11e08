/*
 * Runs a two-step exchange with the inventory terminal. Recevoir starts the external transfer
 * program with the day's file name and the port and speed read by Form_param_cipher, and only a
 * message box holds the user while the upload runs. Valider then checks that the file exists. In
 * mode "T" it also matches each line against ref_article references loaded once and sums the
 * quantities per reference. The caller reads nom_fichier_retour and _dt_vetements once
 * DialogResult is OK; Annuler sets Cancel.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.GestionCommerciale.stocks.inventaire.cipher;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.inventaire
{
    /// <summary>
    /// Échange avec le terminal d'inventaire Cipherlab : le programme de transfert du terminal
    /// (cipher\Data_Read.exe, port et vitesse de conf_cipher.xml) écrit les codes lus dans un
    /// fichier du jour ; Valider rend ce nom de fichier (nom_fichier_retour). En mode transfert
    /// ("T"), les lignes du fichier (un code par article lu, ou « code,quantité ») sont aussi
    /// rendues par référence d'article dans _dt_vetements (art, ref, reference, qte).
    /// </summary>
    public partial class Form_echange_cipher : Form
    {
        public const string rep_cipher = "cipher\\";
        public string nom_fichier_retour = "";
        public DataTable _dt_vetements = new DataTable();
        private readonly string _mode = "";

        public Form_echange_cipher()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _dt_vetements.Columns.Add("art", typeof(int));
            _dt_vetements.Columns.Add("ref", typeof(int));
            _dt_vetements.Columns.Add("reference", typeof(string));
            _dt_vetements.Columns.Add("qte", typeof(decimal));
            // The name depends only on the day, so Recevoir and Valider agree on it, and a second
            // reception on the same day targets the same file.
            nom_fichier_retour = "cipher" + DateTime.Today.ToString("dd_MM_yyyy") + ".txt";
            fichier_ultraLabel.Text = "Fichier : " + rep_cipher + nom_fichier_retour;
        }

        public Form_echange_cipher(string mode) : this()
        {
            _mode = mode ?? "";
        }

        /// <summary>
        /// lance le programme de transfert du terminal vers le fichier du jour
        /// </summary>
        private void Recevoir()
        {
            try
            {
                Form_param_cipher.Charger_infos_config(false);
                // The day's file name comes first, then the configured port and speed; the other
                // comma-separated fields are passed as they stand.
                string param = nom_fichier_retour + @",2," + Form_param_cipher._port_com + @"," + Form_param_cipher._baud_rate + @",1,1,1,0,0,0,2,2";
                // Process.Start returns once the program is launched and nothing here waits for
                // the transfer, so Valider must come only after the terminal reports success.
                Process.Start(rep_cipher + @"Data_Read.exe", param);
                MessageBox.Show("Une fois que le message WAIT CONNECTING apparait ...\n" +
                                "Sur le Terminal d'inventaire   \"2.Transférer (UPLOAD)\"\n" +
                                "-Puis bouton bleu pour valider 'Data File'\n" +
                                "Une fois le transfert terminé avec succès cliquez sur Valider");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// lit le fichier reçu ; en mode transfert, cumule les quantités par référence d'article
        /// </summary>
        private void Valider()
        {
            StreamReader sr = null;
            try
            {
                // The stored path uses backslashes; they are swapped for the platform separator so
                // that File.Exists and StreamReader look in the same place.
                string chemin = (rep_cipher + nom_fichier_retour).Replace('\\', Path.DirectorySeparatorChar);
                if (!File.Exists(chemin))
                {
                    MessageBox.Show("Le fichier " + chemin + " n'a pas été trouvé ! Faites d'abord le transfert depuis le terminal.");
                    return;
                }
                if (_mode == "T")
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // All references are loaded once, and each line is then matched in memory with
                    // DataTable.Select rather than with one query per line.
                    bd.Cmd.CommandText = "select ra_art, ra_id, ra_ref from ref_article";
                    DataTable dt_ref = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_ref);
                    // The table is cleared so that pressing Valider again rebuilds the totals
                    // instead of adding the file's quantities a second time.
                    _dt_vetements.Clear();
                    string inconnues = "";
                    sr = new StreamReader(chemin);
                    while (!sr.EndOfStream)
                    {
                        string ligne = sr.ReadLine().Trim();
                        if (ligne == "") continue;
                        string code = ligne;
                        decimal qte = 1;
                        // Only the first comma splits a line: "A12,3" gives code A12 and quantity
                        // 3, and a bare "A12" counts as 1. Quantities are parsed in invariant
                        // culture, so "2.5" works, and a non-numeric quantity throws into the
                        // catch.
                        int ind = ligne.IndexOf(',');
                        if (ind >= 0)
                        {
                            code = ligne.Substring(0, ind).Trim();
                            qte = Convert.ToDecimal(ligne.Substring(ind + 1).Trim(), System.Globalization.CultureInfo.InvariantCulture);
                        }
                        // Single quotes are doubled so that a code containing one stays a valid
                        // filter literal. When several references share a code, the first match
                        // supplies ra_art and ra_id.
                        DataRow[] refs = dt_ref.Select("ra_ref='" + code.Replace("'", "''") + "'");
                        if (refs.Length == 0)
                        {
                            inconnues += code + "\n";
                            continue;
                        }
                        // Lines with the same code add up: "A12" twice followed by "A12,3" gives
                        // one row with quantity 5.
                        DataRow[] deja = _dt_vetements.Select("reference='" + code.Replace("'", "''") + "'");
                        if (deja.Length > 0)
                            deja[0]["qte"] = Convert.ToDecimal(deja[0]["qte"]) + qte;
                        else
                            _dt_vetements.Rows.Add(Convert.ToInt32(refs[0]["ra_art"]), Convert.ToInt32(refs[0]["ra_id"]), code, qte);
                    }
                    // Unknown codes are listed once per line read, so a code scanned twice appears
                    // twice.
                    if (inconnues != "")
                        MessageBox.Show("Références inconnues, non reprises :\n" + inconnues);
                }
                DialogResult = DialogResult.OK;
                // Setting DialogResult already closes a form shown with ShowDialog; Close is
                // needed only when the form was opened with Show.
                if (!Modal) Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                if (sr != null) sr.Close();
            }
        }

        private void recevoir_ultraButton_Click(object sender, EventArgs e)
        {
            Recevoir();
        }

        private void valider_ultraButton_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void annuler_ultraButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            if (!Modal) Close();
        }
    }
}
