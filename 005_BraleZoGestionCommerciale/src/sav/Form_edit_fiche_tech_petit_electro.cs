/*
 * Builds a printable technical sheet for one SAV sheet id. The constructor calls Charger, which
 * reads the sheet with its client, article, brand and situation, fills the header labels, and
 * gathers comments, interventions and parts into one read-only text box. Imprimer prints the form
 * itself through PrintForm, on the print dialog's current printer or after asking. A subclass can
 * reuse the sheet and change only the title through titre_label.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.sav
{
    /// <summary>
    /// Fiche technique imprimable d'une fiche SAV : client, appareil (article, marque, n° de
    /// série), panne, dates, situation, puis commentaires, interventions et pièces de la fiche.
    /// </summary>
    public class Form_edit_fiche_tech_petit_electro : Form
    {
        protected int _fs_id;

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private Label soc_label;
        /// <summary>
        /// Protected so that a subclass can set its own title after this constructor has already
        /// loaded the sheet.
        /// </summary>
        protected Label titre_label;
        private Label client_label;
        private Label appareil_label;
        private TextBox detail_textBox;
        private PrintDialog printDialog1;

        public Form_edit_fiche_tech_petit_electro(int fs_id)
        {
            InitializeComponent();
            _fs_id = fs_id;
            this.Text = "FICHE TECHNIQUE SAV N° " + fs_id;
            titre_label.Text = this.Text;
            // Loading happens in the constructor, so the form is filled before it is shown or
            // printed.
            Charger();
        }

        private void Charger()
        {
            try
            {
                soc_label.Text = Class_societe._raison_sociale + "\n" + Class_societe._nom_courant;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@fs_id", _fs_id);
                // Every join is a left join, so a sheet with no client, article, brand or
                // situation still returns its row, with those parts blank. ss_id is cast to text
                // because fs_situation is compared as text. Under SQL Server's default null
                // concatenation, a missing last name or first name blanks the whole client name.
                bd.Cmd.CommandText = "select fiche_sav.*, pers_nom+' '+pers_prenom as client, pers_adr1, pers_cpost, pers_bdis, pers_tel, pers_gsm, "
                    + " art_libelle, m_libelle, ss_libelle "
                    + " from fiche_sav "
                    + " left join client_credit on cc_id=fs_client "
                    + " left join personne on pers_id=cc_pers "
                    + " left join article on art_id=fs_art "
                    + " left join marque on m_id=fs_marque "
                    + " left join situation_sav on cast(ss_id as nvarchar(255))=fs_situation "
                    + " where fs_id=@fs_id";
                DataTable fiche = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(fiche);
                if (fiche.Rows.Count == 0)
                {
                    // An unknown id leaves the labels and the detail empty, with no message.
                    return;
                }
                DataRow r = fiche.Rows[0];
                client_label.Text = "Client : " + r["client"].ToString().Trim() + "\n" + r["pers_adr1"].ToString().Trim()
                    + "\n" + r["pers_cpost"].ToString().Trim() + " " + r["pers_bdis"].ToString().Trim()
                    + "\nTél : " + r["pers_tel"].ToString().Trim() + "  " + r["pers_gsm"].ToString().Trim();
                appareil_label.Text = "Appareil : " + r["art_libelle"].ToString().Trim() + "   Marque : " + r["m_libelle"].ToString().Trim()
                    + "\nN° de série : " + r["fs_num_serie"].ToString().Trim() + "   Emplacement : " + r["fs_local"].ToString().Trim()
                    + "\nPanne : " + r["fs_probleme"].ToString().Trim()
                    + "\nSituation : " + r["ss_libelle"].ToString().Trim();

                StringBuilder sb = new StringBuilder();
                // Missing dates print as blanks through Date.
                sb.AppendLine("Date d'intervention : " + Date(r["fs_date_intervention"])
                    + "   Retour fournisseur : " + Date(r["fs_date_retour_fourn"])
                    + "   Récupération client : " + Date(r["fs_date_recup_cli"]));
                sb.AppendLine();
                // SelectCommand is bd.Cmd itself, so changing CommandText changes what the next
                // Fill runs, and @fs_id stays bound for all three detail queries. Each detail
                // table links to the sheet through its own id column and is sorted by its order
                // column.
                bd.Cmd.CommandText = "select fsc_comm from fiche_sav_commentaire where fsc_id=@fs_id order by fsc_ordre";
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // Each heading appears only when its section has rows.
                if (dt.Rows.Count > 0) sb.AppendLine("COMMENTAIRES");
                foreach (DataRow c in dt.Rows) sb.AppendLine("  " + c["fsc_comm"].ToString().Trim());
                bd.Cmd.CommandText = "select fsi_date, fsi_technicien, fsi_diagnostique, fsi_num_dossier from fiche_sav_intervention where fsi_id=@fs_id order by fsi_ordre";
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0) sb.AppendLine("INTERVENTIONS");
                foreach (DataRow i in dt.Rows)
                {
                    // The folder number is added only when it is not blank.
                    sb.AppendLine("  " + Date(i["fsi_date"]) + "  " + i["fsi_technicien"].ToString().Trim() + "  " + i["fsi_diagnostique"].ToString().Trim()
                        + (i["fsi_num_dossier"].ToString().Trim().Length > 0 ? "  dossier " + i["fsi_num_dossier"].ToString().Trim() : ""));
                }
                bd.Cmd.CommandText = "select fsp_ref, fsp_designation, fsp_num_serie, fsp_date_commande, fsp_date_reception from fiche_sav_piece where fsp_id=@fs_id order by fsp_ordre";
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0) sb.AppendLine("PIECES");
                foreach (DataRow p in dt.Rows)
                {
                    sb.AppendLine("  " + p["fsp_ref"].ToString().Trim() + "  " + p["fsp_designation"].ToString().Trim() + "  " + p["fsp_num_serie"].ToString().Trim()
                        + "  commandée " + Date(p["fsp_date_commande"]) + "  reçue " + Date(p["fsp_date_reception"]));
                }
                // If any query throws, the text is not set and the catch reports the error.
                detail_textBox.Text = sb.ToString();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private static string Date(object valeur)
        {
            // Null and DBNull give an empty string; any other value is converted and shown as a
            // short date in the current culture.
            return valeur == null || valeur == DBNull.Value ? "" : Convert.ToDateTime(valeur).ToShortDateString();
        }

        /// <summary>
        /// Imprime la fiche en nb exemplaires ; demande choisit d'abord l'imprimante.
        /// </summary>
        public void Imprimer(bool demande, int nb)
        {
            try
            {
                // When no choice is asked for, printing uses the printer the print dialog
                // currently holds.
                string imprimante = printDialog1.PrinterSettings.PrinterName;
                if (demande)
                {
                    // Cancelling the dialog prints nothing.
                    if (printDialog1.ShowDialog() != DialogResult.OK) return;
                    imprimante = printDialog1.PrinterSettings.PrinterName;
                }
                PrintForm pf = new PrintForm(this, false);
                pf.Name = this.Text;
                // The copy count is raised to at least one, so an nb of 0 or -2 prints a single
                // copy.
                pf.Print(this, false, 0, (short)Math.Max(1, nb), imprimante);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The toolbar button always asks for the printer and prints one copy.
            Imprimer(true, 1);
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
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.soc_label = new Label();
            this.titre_label = new Label();
            this.client_label = new Label();
            this.appareil_label = new Label();
            this.detail_textBox = new TextBox();
            this.printDialog1 = new PrintDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.impr_toolStripButton1 });
            this.toolStrip1.Name = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += new EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // soc_label
            // 
            this.soc_label.Location = new Point(20, 35);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new Size(360, 45);
            // 
            // titre_label
            // 
            this.titre_label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.titre_label.Location = new Point(20, 85);
            this.titre_label.Name = "titre_label";
            this.titre_label.Size = new Size(740, 26);
            // 
            // client_label
            // 
            this.client_label.Location = new Point(420, 35);
            this.client_label.Name = "client_label";
            this.client_label.Size = new Size(340, 50);
            // 
            // appareil_label
            // 
            this.appareil_label.Location = new Point(20, 115);
            this.appareil_label.Name = "appareil_label";
            this.appareil_label.Size = new Size(740, 70);
            // 
            // detail_textBox
            // 
            this.detail_textBox.BorderStyle = BorderStyle.None;
            this.detail_textBox.Location = new Point(20, 190);
            this.detail_textBox.Multiline = true;
            this.detail_textBox.Name = "detail_textBox";
            this.detail_textBox.ReadOnly = true;
            this.detail_textBox.Size = new Size(740, 380);
            // 
            // Form_edit_fiche_tech_petit_electro
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(780, 590);
            this.Controls.Add(this.soc_label);
            this.Controls.Add(this.titre_label);
            this.Controls.Add(this.client_label);
            this.Controls.Add(this.appareil_label);
            this.Controls.Add(this.detail_textBox);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_edit_fiche_tech_petit_electro";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
