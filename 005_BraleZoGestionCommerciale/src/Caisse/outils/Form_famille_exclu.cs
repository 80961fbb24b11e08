/*
 * Edits which product families are excluded, stored in a one-column table of family ids whose
 * table and column names each subclass passes in. Charger reads every family with a 0/1 flag that
 * says whether its id is in that table, and shows each family checked or unchecked in a
 * CheckedListBox. dt_fam keeps the same order as the list, so an item index is also a row index.
 * Enregistrer rewrites the table in one transaction by deleting every row and inserting one row
 * per checked item. The two subclasses only set the table, the column and the title.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.caisse.outils
{
    /// <summary>
    /// Liste des familles cochées comme exclues, gardée dans une table d'une colonne (id de famille).
    /// </summary>
    public class Form_famille_exclu : Form
    {
        /// <summary>
        /// These names are pasted into the SQL text because table and column names cannot be passed
        /// as parameters; they come from the subclass constructors.
        /// </summary>
        private string table;
        private string colonne;
        private DataTable dt_fam = new DataTable();

        private System.ComponentModel.IContainer components;
        private Label titre_label;
        private CheckedListBox fam_checkedListBox;
        private UltraButton enregistrer_ultraButton;
        private UltraButton fermer_ultraButton;

        /// <summary>
        /// This constructor is protected, so only the subclasses create the form, each with its own
        /// table.
        /// </summary>
        protected Form_famille_exclu(string table, string colonne, string titre)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.table = table;
            this.colonne = colonne;
            this.Text = titre;
            titre_label.Text = titre;
            Charger();
        }

        private ClassBD Nouvelle_bd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = Nouvelle_bd();
                // The case expression turns membership into 1 or 0; for example, family 7 present
                // in the table gives exclue = 1 and a checked item. Families are sorted by label.
                bd.Cmd.CommandText = "select fam_id, fam_libelle, case when fam_id in (select " + colonne + " from " + table + ") then 1 else 0 end as exclue from famille order by fam_libelle";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_fam = new DataTable();
                bd.DataAdapter.Fill(dt_fam);
                fam_checkedListBox.Items.Clear();
                foreach (DataRow r in dt_fam.Rows)
                {
                    fam_checkedListBox.Items.Add(r["fam_libelle"].ToString(), Convert.ToInt32(r["exclue"]) == 1);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer()
        {
            try
            {
                ClassBD bd = Nouvelle_bd();
                bd.Cmd.Connection.Open();
                // The delete and the inserts run in one transaction, and only Commit makes the new
                // list visible as a whole.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Every row is removed first, so an unchecked family is simply not inserted again;
                // with nothing checked, the table ends up empty.
                bd.Cmd.CommandText = "delete from " + table;
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "insert into " + table + " (" + colonne + ") values (@fam)";
                // The parameter is added once with 0 as a placeholder, and only its value changes
                // for each insert.
                bd.AjouterParam("@fam", 0);
                foreach (int i in fam_checkedListBox.CheckedIndices)
                {
                    // CheckedIndices are list positions, and they match dt_fam rows because
                    // Charger filled both in the same order.
                    bd.Cmd.Parameters["@fam"].Value = dt_fam.Rows[i]["fam_id"];
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué.");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer_ultraButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Fermer_ultraButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.titre_label = new Label();
            this.fam_checkedListBox = new CheckedListBox();
            this.enregistrer_ultraButton = new UltraButton();
            this.fermer_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // titre_label
            // 
            this.titre_label.Location = new Point(12, 8);
            this.titre_label.Name = "titre_label";
            this.titre_label.Size = new Size(420, 30);
            // 
            // fam_checkedListBox
            // 
            this.fam_checkedListBox.CheckOnClick = true;
            this.fam_checkedListBox.Location = new Point(12, 44);
            this.fam_checkedListBox.Name = "fam_checkedListBox";
            this.fam_checkedListBox.Size = new Size(420, 340);
            this.fam_checkedListBox.TabIndex = 0;
            // 
            // enregistrer_ultraButton
            // 
            this.enregistrer_ultraButton.Location = new Point(292, 392);
            this.enregistrer_ultraButton.Name = "enregistrer_ultraButton";
            this.enregistrer_ultraButton.Size = new Size(140, 36);
            this.enregistrer_ultraButton.TabIndex = 1;
            this.enregistrer_ultraButton.Text = "Enregistrer";
            this.enregistrer_ultraButton.Click += new EventHandler(this.Enregistrer_ultraButton_Click);
            // 
            // fermer_ultraButton
            // 
            this.fermer_ultraButton.Location = new Point(144, 392);
            this.fermer_ultraButton.Name = "fermer_ultraButton";
            this.fermer_ultraButton.Size = new Size(140, 36);
            this.fermer_ultraButton.TabIndex = 2;
            this.fermer_ultraButton.Text = "Fermer";
            this.fermer_ultraButton.Click += new EventHandler(this.Fermer_ultraButton_Click);
            // 
            // Form_famille_exclu
            // 
            this.ClientSize = new Size(444, 440);
            this.Controls.Add(this.titre_label);
            this.Controls.Add(this.fam_checkedListBox);
            this.Controls.Add(this.enregistrer_ultraButton);
            this.Controls.Add(this.fermer_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_famille_exclu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }

    /// <summary>Familles exclues du deuxième total de la caisse (famille_exclue_2_total, lue par fe2t_famille).</summary>
    public class Form_famille_exclu_2_total : Form_famille_exclu
    {
        public Form_famille_exclu_2_total()
            : base("famille_exclue_2_total", "fe2t_famille", "FAMILLES EXCLUES DU 2ème TOTAL")
        {
        }
    }

    /// <summary>Familles exclues de la recherche d'articles en vente (famille_exclue_recherche_vente).</summary>
    public class Form_famille_exclu_rech : Form_famille_exclu
    {
        public Form_famille_exclu_rech()
            : base("famille_exclue_recherche_vente", "ferv_fam", "FAMILLES EXCLUES DE LA RECHERCHE EN VENTE")
        {
        }
    }
}
