/*
 * Matches entries automatically over a range of accounts. Lettrer reads the current exercise's
 * unmatched entries that carry a reference, and groups them by account and trimmed reference in
 * the order they are read. Each group whose debits equal its credits and are not zero gets the
 * next two-letter code not yet used on that account, written with one timestamp. All of these
 * writes happen in a single transaction, so any failure leaves nothing matched. One ClassBD
 * carries the read, the per-account lookups and the updates. The grid then lists the groups that
 * were matched, with their count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Lettrage automatique des comptes d'une plage : sur chaque compte, les écritures non
    /// lettrées de l'exercice en cours qui portent la même référence (ec_ref) et dont les débits
    /// égalent les crédits reçoivent ensemble la première lettre libre du compte.
    /// </summary>
    public class Form_lettrage_auto : Form
    {
        private UltraLabel de_ultraLabel;
        private UltraNumericEditor de_ultraNumericEditor;
        private UltraLabel a_ultraLabel;
        private UltraNumericEditor a_ultraNumericEditor;
        private UltraButton lettrer_ultraButton;
        private UltraLabel nb_ultraLabel;
        private UltraGrid ultraGrid;

        public Form_lettrage_auto()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Gives a new connection object built from the session settings on each call.
        /// </summary>
        private static ClassBD Bd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>
        /// Lettre les groupes équilibrés et les montre dans la grille ; rend leur nombre.
        /// </summary>
        private int Lettrer()
        {
            // Only a report for the grid; nothing in it is written to the database.
            DataTable lettres = new DataTable();
            lettres.Columns.Add("compte", typeof(int));
            lettres.Columns.Add("reference", typeof(string));
            lettres.Columns.Add("debit", typeof(decimal));
            lettres.Columns.Add("credit", typeof(decimal));
            lettres.Columns.Add("lettre", typeof(string));
            ClassBD bd = Bd();
            try
            {
                bd.AjouterParam("@de", Convert.ToInt32(de_ultraNumericEditor.Value));
                bd.AjouterParam("@a", Convert.ToInt32(a_ultraNumericEditor.Value));
                // Sorting by ec_poste keeps all groups of one account next to each other in ordre,
                // which the account-change test below depends on.
                bd.Cmd.CommandText = "select ec_id, ec_poste, ec_ref, ec_montant, ec_deb_cred from ecriture_comptable where ec_exo_cpt is null "
                    + "and (ec_lettrage is null or ec_lettrage='') and ec_ref is not null and ec_ref<>'' and ec_poste>=@de and ec_poste<=@a order by ec_poste, ec_ref";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);

                // Groupes compte + référence.
                var groupes = new Dictionary<string, List<DataRow>>();
                var ordre = new List<string>();
                foreach (DataRow r in dt.Rows)
                {
                    // The key trims the reference, so "F12 " and "F12" on account 41100000 both
                    // fall in "41100000|F12".
                    string cle = r["ec_poste"] + "|" + r["ec_ref"].ToString().Trim();
                    if (!groupes.ContainsKey(cle))
                    {
                        groupes.Add(cle, new List<DataRow>());
                        ordre.Add(cle);
                    }
                    groupes[cle].Add(r);
                }

                // The letter lookups and the updates both run under this transaction.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                // Each parameter is declared once and only its value changes per statement. @date
                // is taken once, so every row matched in a run gets the same date.
                bd.AjouterParam("@poste", DBNull.Value);
                bd.AjouterParam("@let", DBNull.Value);
                bd.AjouterParam("@date", DateTime.Now);
                bd.AjouterParam("@id", DBNull.Value);
                // No account has this value, so the first balanced group always loads its
                // account's used letters.
                int compte_cour = int.MinValue;
                var utilisees = new HashSet<string>();
                string lettre = "";
                foreach (string cle in ordre)
                {
                    decimal deb = 0, cred = 0;
                    foreach (DataRow r in groupes[cle])
                    {
                        // Any value other than "D" counts as credit. Example: D 100, C 60 and C 40
                        // balance and are matched; D 100 and C 90 are skipped, and so is a group
                        // of credits only, since its debit is 0.
                        if (r["ec_deb_cred"].ToString().Trim() == "D") deb += Convert.ToDecimal(r["ec_montant"]);
                        else cred += Convert.ToDecimal(r["ec_montant"]);
                    }
                    if (deb == 0 || deb != cred)
                        continue;
                    int poste = Convert.ToInt32(groupes[cle][0]["ec_poste"]);
                    // Used letters are read once per account, when the account changes; this holds
                    // only because the groups are sorted by account.
                    if (poste != compte_cour)
                    {
                        // Lettres déjà prises sur le compte (exercice en cours).
                        compte_cour = poste;
                        utilisees.Clear();
                        bd.Cmd.Parameters["@poste"].Value = poste;
                        bd.Cmd.CommandText = "select distinct ec_lettrage from ecriture_comptable where ec_poste=@poste and ec_exo_cpt is null and ec_lettrage is not null";
                        DataTable dl = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dl);
                        foreach (DataRow r in dl.Rows)
                            utilisees.Add(r[0].ToString().Trim());
                        // Resetting makes the first balanced group of each account start its
                        // search at AA.
                        lettre = "";
                    }
                    // Moves on from the last letter given on this account and skips used ones,
                    // stopping at ZZ. Example: with AA and AB used, the first group gets AC and
                    // the next gets AD.
                    lettre = lettre == "" ? "AA" : Form_visu_compte.Let_suiv(lettre);
                    while (utilisees.Contains(lettre) && lettre != "ZZ")
                        lettre = Form_visu_compte.Let_suiv(lettre);
                    // If ZZ is also taken, no letter is free and the group is left unmatched.
                    if (utilisees.Contains(lettre))
                        continue;
                    // Marks the letter as used so that a later group on the same account cannot
                    // get it.
                    utilisees.Add(lettre);
                    bd.Cmd.CommandText = "update ecriture_comptable set ec_lettrage=@let, ec_date_let=@date where ec_id=@id";
                    bd.Cmd.Parameters["@let"].Value = lettre;
                    foreach (DataRow r in groupes[cle])
                    {
                        bd.Cmd.Parameters["@id"].Value = r["ec_id"];
                        bd.Cmd.ExecuteNonQuery();
                    }
                    lettres.Rows.Add(poste, groupes[cle][0]["ec_ref"].ToString().Trim(), deb, cred, lettre);
                }
                // Commits only after every group is done, so a partial run is never saved.
                bd.Trans.Commit();
                ultraGrid.DataSource = lettres;
                nb_ultraLabel.Text = lettres.Rows.Count + " groupe(s) lettré(s)";
                return lettres.Rows.Count;
            }
            catch (Exception ex)
            {
                // The rollback has its own try so that a failed rollback cannot hide the original
                // error; the grid is left as it was and 0 is returned.
                try { if (bd.Trans != null) bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
            finally
            {
                // Runs on success and on failure, so the connection opened before the transaction
                // is always closed.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Sets the default range to 40000000 through 41999999, and wires the button to Lettrer,
        /// whose result is discarded. Running again skips groups matched earlier, since the query
        /// only takes unmatched entries.
        /// </summary>
        private void InitializeComponent()
        {
            de_ultraLabel = new UltraLabel();
            de_ultraNumericEditor = new UltraNumericEditor();
            a_ultraLabel = new UltraLabel();
            a_ultraNumericEditor = new UltraNumericEditor();
            lettrer_ultraButton = new UltraButton();
            nb_ultraLabel = new UltraLabel();
            ultraGrid = new UltraGrid();
            SuspendLayout();
            de_ultraLabel.Location = new Point(12, 15);
            de_ultraLabel.Name = "de_ultraLabel";
            de_ultraLabel.Size = new Size(90, 23);
            de_ultraLabel.Text = "Comptes de :";
            de_ultraNumericEditor.Location = new Point(105, 12);
            de_ultraNumericEditor.MaxValue = 99999999;
            de_ultraNumericEditor.Name = "de_ultraNumericEditor";
            de_ultraNumericEditor.Size = new Size(110, 23);
            de_ultraNumericEditor.TabIndex = 0;
            de_ultraNumericEditor.Value = 40000000;
            a_ultraLabel.Location = new Point(225, 15);
            a_ultraLabel.Name = "a_ultraLabel";
            a_ultraLabel.Size = new Size(30, 23);
            a_ultraLabel.Text = "à :";
            a_ultraNumericEditor.Location = new Point(260, 12);
            a_ultraNumericEditor.MaxValue = 99999999;
            a_ultraNumericEditor.Name = "a_ultraNumericEditor";
            a_ultraNumericEditor.Size = new Size(110, 23);
            a_ultraNumericEditor.TabIndex = 1;
            a_ultraNumericEditor.Value = 41999999;
            lettrer_ultraButton.Location = new Point(385, 8);
            lettrer_ultraButton.Name = "lettrer_ultraButton";
            lettrer_ultraButton.Size = new Size(120, 32);
            lettrer_ultraButton.TabIndex = 2;
            lettrer_ultraButton.Text = "Lettrer";
            lettrer_ultraButton.Click += (s, e) => Lettrer();
            nb_ultraLabel.Location = new Point(515, 15);
            nb_ultraLabel.Name = "nb_ultraLabel";
            nb_ultraLabel.Size = new Size(200, 23);
            ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ultraGrid.Location = new Point(12, 50);
            ultraGrid.Name = "ultraGrid";
            ultraGrid.Size = new Size(700, 400);
            ultraGrid.TabIndex = 3;
            ClientSize = new Size(724, 462);
            Controls.Add(de_ultraLabel);
            Controls.Add(de_ultraNumericEditor);
            Controls.Add(a_ultraLabel);
            Controls.Add(a_ultraNumericEditor);
            Controls.Add(lettrer_ultraButton);
            Controls.Add(nb_ultraLabel);
            Controls.Add(ultraGrid);
            Name = "Form_lettrage_auto";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "LETTRAGE AUTOMATIQUE";
            ResumeLayout(false);
        }
    }
}
