/*
 * Checks the sales or the payments of a period, as chosen in the combo box. Controler loads the
 * sequenced rows ordered by station and sequence, then walks them once while keeping the previous
 * sequence number and signature of the current station. For each row it flags a sequence gap and
 * recomputes the fingerprint with the Norme functions, chained on the previous signature. It then
 * checks the row's stored signature against that fingerprint. Both results are added as text
 * columns shown in the grid, with a summary line.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using NormeFonctions = BraleZo.Norme.FONCTIONS.ClassFonctions;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Contrôle des séquences et des signatures des ventes ou des règlements d'une période : par
    /// poste, chaque ligne doit suivre la précédente (id_seq + 1) et sa signature doit vérifier
    /// l'empreinte recalculée, chaînée sur la signature de la ligne précédente du poste.
    /// </summary>
    public class FormControleSignatures : Form
    {
        /// <summary>
        /// Replaced by a new table on each run.
        /// </summary>
        private DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components;
        private ComboBox type_comboBox;
        private DateTimePicker deb_dateTimePicker;
        private DateTimePicker fin_dateTimePicker;
        private UltraButton controler_ultraButton;
        private Label resultat_label;
        private UltraGrid ultraGrid;

        public FormControleSignatures()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        private void Controler()
        {
            // Index 0 is "Ventes"; any other choice checks the payments table.
            bool ventes = type_comboBox.SelectedIndex == 0;
            // The company name plus Program.maj goes into every fingerprint and signature check.
            string nom = Class_societe._nom_courant + " " + Program.maj;
            // Saved so that the finally block can restore the ClassVente flag even after an
            // exception.
            bool affiche = BraleZo.Norme.ClassVente.AfficheMessageBox;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Rows without id_seq are left out, a null station counts as 0, and a sale's
                // amount is ht plus tva with nulls taken as 0.
                if (ventes)
                    bd.Cmd.CommandText = "select isnull(v_poste,0) as poste, v_id_seq as id_seq, v_date as date, v_ticket as ticket, isnull(v_ht,0)+isnull(v_tva,0) as montant, v_signature as signature "
                        + " from vente where v_date>=@deb and v_date<@fin and v_id_seq is not null order by isnull(v_poste,0), v_id_seq";
                else
                    bd.Cmd.CommandText = "select isnull(regl_poste,0) as poste, regl_id_seq as id_seq, regl_date as date, regl_ticket as ticket, isnull(regl_montant,0) as montant, regl_signature as signature "
                        + " from reglement where regl_date>=@deb and regl_date<@fin and regl_id_seq is not null order by isnull(regl_poste,0), regl_id_seq";
                bd.AjouterParam("@deb", deb_dateTimePicker.Value.Date);
                // The day after the chosen end is an exclusive bound, so the whole last day is
                // included.
                bd.AjouterParam("@fin", fin_dateTimePicker.Value.Date.AddDays(1));
                dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Added after the fill, so these columns stay empty until the loop writes them.
                dt.Columns.Add("sequence", typeof(string));
                dt.Columns.Add("signature_ok", typeof(string));

                // The same command now looks up a station's nearest earlier row, which may lie
                // before the period.
                bd.Cmd.CommandText = ventes
                    ? "select top 1 v_id_seq as id_seq, v_signature as signature from vente where isnull(v_poste,0)=@poste and v_id_seq<@seq order by v_id_seq desc"
                    : "select top 1 regl_id_seq as id_seq, regl_signature as signature from reglement where isnull(regl_poste,0)=@poste and regl_id_seq<@seq order by regl_id_seq desc";
                BraleZo.Norme.ClassVente.AfficheMessageBox = false;
                // Starting at -1 makes the first row start a station, unless its own station is
                // -1.
                int poste = -1, manques = 0, fausses = 0;
                long seqPrec = 0;
                string signPrec = "";
                foreach (DataRow r in dt.Rows)
                {
                    long seq = Convert.ToInt64(r["id_seq"]);
                    if (Convert.ToInt32(r["poste"]) != poste)
                    {
                        // premier mouvement du poste sur la période : la ligne d'avant vient de la base
                        poste = Convert.ToInt32(r["poste"]);
                        bd.AjouterParam("@poste", poste);
                        bd.AjouterParam("@seq", seq);
                        DataTable prec = new DataTable();
                        bd.DataAdapter.Fill(prec);
                        // With no earlier row, seqPrec becomes seq - 1, so the station's first row
                        // counts as in sequence, and the chain starts from an empty previous
                        // signature.
                        seqPrec = prec.Rows.Count > 0 ? Convert.ToInt64(prec.Rows[0]["id_seq"]) : seq - 1;
                        signPrec = prec.Rows.Count > 0 ? prec.Rows[0]["signature"].ToString().Trim() : "";
                    }
                    // If the previous row is 41 and this one is 44, the row shows "manque 2".
                    r["sequence"] = seq == seqPrec + 1 ? "OK" : "manque " + (seq - seqPrec - 1);
                    if (seq != seqPrec + 1) manques++;
                    DateTime date = Convert.ToDateTime(r["date"]);
                    // A null ticket enters the fingerprint as 0.
                    long ticket = r["ticket"] == DBNull.Value ? 0 : Convert.ToInt64(r["ticket"]);
                    decimal montant = Convert.ToDecimal(r["montant"]);
                    string empreinte = ventes
                        ? NormeFonctions.EmpreinteVente(montant, date, ticket, seq, signPrec, poste, nom)
                        : NormeFonctions.EmpreinteReglement(montant, date, ticket, seq, signPrec, poste, nom);
                    string signature = r["signature"].ToString().Trim();
                    // An empty signature is marked wrong without calling the check.
                    bool ok = signature != "" && NormeFonctions.VerifierSignature(empreinte, signature, nom, date);
                    r["signature_ok"] = ok ? "OK" : "NON";
                    if (!ok) fausses++;
                    seqPrec = seq;
                    // The chain continues with the stored signature, not the recomputed
                    // fingerprint. Each row is therefore checked against what its predecessor
                    // holds in the base.
                    signPrec = signature;
                }
                ultraGrid.DataSource = dt;
                ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                resultat_label.Text = dt.Rows.Count + " ligne(s), " + manques + " rupture(s) de séquence, " + fausses + " signature(s) non vérifiée(s)";
            }
            catch (Exception ex)
            {
                // On error the grid and the summary line are not updated.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                BraleZo.Norme.ClassVente.AfficheMessageBox = affiche;
                this.Cursor = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo starts on "Ventes" and the start picker on the 1st of the current month. The
        /// end picker keeps its default value.
        /// </summary>
        private void InitializeComponent()
        {
            this.type_comboBox = new ComboBox();
            this.deb_dateTimePicker = new DateTimePicker();
            this.fin_dateTimePicker = new DateTimePicker();
            this.controler_ultraButton = new UltraButton();
            this.resultat_label = new Label();
            this.ultraGrid = new UltraGrid();
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 70 };
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            this.type_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.type_comboBox.Items.AddRange(new object[] { "Ventes", "Règlements" });
            this.type_comboBox.SelectedIndex = 0;
            this.type_comboBox.Location = new Point(8, 10);
            this.type_comboBox.Size = new Size(130, 24);
            haut.Controls.Add(this.type_comboBox);
            haut.Controls.Add(new Label { Text = "Du", Location = new Point(148, 13), Size = new Size(30, 20) });
            this.deb_dateTimePicker.Location = new Point(180, 10);
            this.deb_dateTimePicker.Size = new Size(180, 24);
            this.deb_dateTimePicker.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            haut.Controls.Add(this.deb_dateTimePicker);
            haut.Controls.Add(new Label { Text = "au", Location = new Point(366, 13), Size = new Size(30, 20) });
            this.fin_dateTimePicker.Location = new Point(398, 10);
            this.fin_dateTimePicker.Size = new Size(180, 24);
            haut.Controls.Add(this.fin_dateTimePicker);
            this.controler_ultraButton.Location = new Point(590, 5);
            this.controler_ultraButton.Size = new Size(120, 34);
            this.controler_ultraButton.Text = "Contrôler";
            this.controler_ultraButton.Click += (s, e) => Controler();
            haut.Controls.Add(this.controler_ultraButton);
            this.resultat_label.Location = new Point(8, 44);
            this.resultat_label.Size = new Size(700, 22);
            haut.Controls.Add(this.resultat_label);
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ClientSize = new Size(840, 520);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(haut);
            this.Name = "FormControleSignatures";
            this.Text = "CONTROLE DES SEQUENCES ET DES SIGNATURES";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
