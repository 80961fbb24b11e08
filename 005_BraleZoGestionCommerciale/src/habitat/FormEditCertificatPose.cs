/*
 * Builds a plain-text certificate for one order or one SAV intervention and prints it across
 * pages. The constructor runs Charger, which reads a header row, adds the order lines, and puts
 * the assembled text into the read-only text box. Imprimer copies the box's lines into
 * lignes_a_imprimer, resets ligne_imprimee and starts the print job. PrintDocument1_PrintPage then
 * uses up those lines over as many pages as it needs. The text box is therefore the single source
 * for both display and print, and the Courier New font in both keeps the padded columns aligned.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Certificat de pose d'un bon de commande habitat (num = bc_id) ou d'une intervention SAV
    /// (isSav, num = sp_id) : société, client, adresse et date de pose, articles du bon,
    /// signatures. Affiché puis imprimé.
    /// </summary>
    public class FormEditCertificatPose : Form
    {
        /// <summary>
        /// Together with isSav, this selects either a bon_commande row or a sav_pose row. Both are
        /// fixed at construction.
        /// </summary>
        private readonly int num;
        private readonly bool isSav;
        private TextBox certificat_textBox;
        private UltraButton imprimer_ultraButton;
        private Panel bas_panel;
        private PrintDocument printDocument1;
        /// <summary>
        /// Print state shared by Imprimer and the PrintPage handler: the lines to print and the
        /// index of the next one, which carries over from page to page.
        /// </summary>
        private string[] lignes_a_imprimer = new string[0];
        private int ligne_imprimee;

        public FormEditCertificatPose(int num, bool isSav)
        {
            this.num = num;
            this.isSav = isSav;
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                if (isSav)
                {
                    // For an SAV, bc_id is sp_bon_commande, or sp_bon_commande_ancien when that is
                    // null. It can still be null if both are, in which case the order lines are
                    // skipped.
                    bd.Cmd.CommandText = " select sp_id, sp_date as date_pose "
                        + " , case when sp_bon_commande is null then sp_bon_commande_ancien else sp_bon_commande end as bc_id "
                        + " , p1.pers_nom+' '+p1.pers_prenom as client, p1.pers_adr1 as adr1, p1.pers_adr2 as adr2, p1.pers_cpost as cpost, p1.pers_bdis as bdis "
                        + " , p3.pers_nom+' '+p3.pers_prenom as client_livr, p3.pers_adr1 as adr13, p3.pers_adr2 as adr23, p3.pers_cpost as cpost3, p3.pers_bdis as bdis3 "
                        + " from sav_pose "
                        + " join client_credit on cc_id=sp_client "
                        + " join personne as p1 on p1.pers_id=cc_pers "
                        + " left join personne as p3 on p3.pers_id=sp_client_livre "
                        + " where sp_id=@num ";
                }
                else
                {
                    // The left joins keep the order even without an
                    // info_compl_bon_commande_habitat row. In that case date_pose and the
                    // installation-person columns are null.
                    bd.Cmd.CommandText = " select bc_id, icbc_date_pose as date_pose "
                        + " , p1.pers_nom+' '+p1.pers_prenom as client, p1.pers_adr1 as adr1, p1.pers_adr2 as adr2, p1.pers_cpost as cpost, p1.pers_bdis as bdis "
                        + " , p3.pers_nom+' '+p3.pers_prenom as client_livr, p3.pers_adr1 as adr13, p3.pers_adr2 as adr23, p3.pers_cpost as cpost3, p3.pers_bdis as bdis3 "
                        + " from bon_commande "
                        + " join client_credit on cc_id=bc_cli "
                        + " join personne as p1 on p1.pers_id=cc_pers "
                        + " left join info_compl_bon_commande_habitat on icbc_bon=bc_id "
                        + " left join personne as p3 on p3.pers_id=icbc_adr_livr "
                        + " where bc_id=@num ";
                }
                bd.AjouterParam("@num", num);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // When no row is found, the text box and caption are left unchanged, so the box
                // stays empty.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show(isSav ? "SAV introuvable" : "Bon de commande introuvable");
                    return;
                }
                DataRow r = dt.Rows[0];

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(Class_societe._nom_courant);
                sb.AppendLine(Class_societe._adresse1);
                // The second company address line is skipped when blank. Trim requires _adresse2
                // to be non-null here.
                if (Class_societe._adresse2.Trim().Length > 0) sb.AppendLine(Class_societe._adresse2);
                sb.AppendLine();
                // Only the SAV title carries the number. For an order, the number appears on the
                // next line from bc_id.
                sb.AppendLine(isSav ? "CERTIFICAT D'INTERVENTION SAV N° " + num : "CERTIFICAT DE POSE");
                if (r["bc_id"] != DBNull.Value) sb.AppendLine("Bon de commande N° " + r["bc_id"]);
                sb.AppendLine();
                sb.AppendLine("Client : " + r["client"].ToString().Trim());
                sb.AppendLine(Adresse(r["adr1"], r["adr2"], r["cpost"], r["bdis"]));
                // The installation address is printed only when the order names another one.
                if (r["client_livr"] != DBNull.Value)
                {
                    sb.AppendLine();
                    sb.AppendLine("Lieu de pose : " + r["client_livr"].ToString().Trim());
                    sb.AppendLine(Adresse(r["adr13"], r["adr23"], r["cpost3"], r["bdis3"]));
                }
                sb.AppendLine();
                // A null date prints as an empty value instead of reaching Convert.ToDateTime.
                sb.AppendLine("Date de pose : " + (r["date_pose"] == DBNull.Value ? "" : Convert.ToDateTime(r["date_pose"]).ToShortDateString()));
                sb.AppendLine();

                // The article block is read and printed only when an order number exists.
                if (r["bc_id"] != DBNull.Value)
                {
                    // Clears @num before the same command is reused for the order-lines query.
                    bd.Cmd.Parameters.Clear();
                    bd.Cmd.CommandText = " select ebc_libelle, ebc_qte from elem_bon_commande where ebc_bc=@bc order by ebc_ligne ";
                    // Example: an SAV with a null sp_bon_commande and an sp_bon_commande_ancien of
                    // 1520 lists the lines of order 1520.
                    bd.AjouterParam("@bc", Convert.ToInt32(r["bc_id"]));
                    DataTable dt_lignes = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_lignes);
                    sb.AppendLine("Travaux réalisés :");
                    foreach (DataRow l in dt_lignes.Rows)
                    {
                        decimal qte = l["ebc_qte"] == DBNull.Value ? 0 : Convert.ToDecimal(l["ebc_qte"]);
                        // The quantity uses at most two decimals and is right-aligned in 8
                        // characters, so 3 becomes seven spaces then "3" and 12 becomes six spaces
                        // then "12". This keeps every label starting in the same column; a null
                        // quantity prints as "0".
                        sb.AppendLine("  " + qte.ToString("0.##").PadLeft(8) + "  " + l["ebc_libelle"].ToString().Trim());
                    }
                    sb.AppendLine();
                }

                sb.AppendLine("Le client certifie que la pose a été réalisée conformément à la commande.");
                sb.AppendLine();
                sb.AppendLine("Fait le " + DateTime.Today.ToShortDateString());
                sb.AppendLine();
                // Padding the client caption to 45 characters starts the poseur's caption at
                // column 46 in the monospaced layout.
                sb.AppendLine("Signature du client".PadRight(45) + "Signature du poseur");

                certificat_textBox.Text = sb.ToString();
                this.Text = isSav ? "CERTIFICAT SAV " + num : "CERTIFICAT DE POSE " + num;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds the address from adr1, then adr2 on its own line when not blank, then a
        /// postcode-and-town line. Trimming that last line removes the stray space when either part
        /// is empty. DBNull values become empty strings through ToString.
        /// </summary>
        private static string Adresse(object adr1, object adr2, object cpost, object bdis)
        {
            string s = adr1.ToString().Trim();
            if (adr2.ToString().Trim().Length > 0) s += Environment.NewLine + adr2.ToString().Trim();
            s += Environment.NewLine + (cpost.ToString().Trim() + " " + bdis.ToString().Trim()).Trim();
            return s;
        }

        private void Imprimer()
        {
            try
            {
                lignes_a_imprimer = certificat_textBox.Lines;
                ligne_imprimee = 0;
                printDocument1.DocumentName = this.Text;
                printDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font police = new Font("Courier New", 10))
            {
                float y = e.MarginBounds.Top;
                float hauteur = police.GetHeight(e.Graphics);
                // A line is drawn only if its full height fits inside MarginBounds, so no line is
                // cut at the bottom edge.
                while (ligne_imprimee < lignes_a_imprimer.Length && y + hauteur <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(lignes_a_imprimer[ligne_imprimee], police, Brushes.Black, e.MarginBounds.Left, y);
                    y += hauteur;
                    ligne_imprimee++;
                }
                // While lines remain, HasMorePages makes the print job raise PrintPage again,
                // continuing from ligne_imprimee.
                e.HasMorePages = ligne_imprimee < lignes_a_imprimer.Length;
            }
        }

        private void InitializeComponent()
        {
            this.certificat_textBox = new TextBox();
            this.bas_panel = new Panel();
            this.imprimer_ultraButton = new UltraButton();
            this.printDocument1 = new PrintDocument();
            this.bas_panel.SuspendLayout();
            this.SuspendLayout();
            // certificat_textBox
            this.certificat_textBox.Dock = DockStyle.Fill;
            this.certificat_textBox.Multiline = true;
            this.certificat_textBox.ReadOnly = true;
            this.certificat_textBox.ScrollBars = ScrollBars.Vertical;
            this.certificat_textBox.Font = new Font("Courier New", 10F);
            this.certificat_textBox.Name = "certificat_textBox";
            // bas_panel
            this.bas_panel.Controls.Add(this.imprimer_ultraButton);
            this.bas_panel.Dock = DockStyle.Bottom;
            this.bas_panel.Height = 40;
            // imprimer_ultraButton
            this.imprimer_ultraButton.Location = new Point(8, 8);
            this.imprimer_ultraButton.Size = new Size(100, 25);
            this.imprimer_ultraButton.Text = "Imprimer";
            this.imprimer_ultraButton.Click += (s, e) => Imprimer();
            // printDocument1
            this.printDocument1.PrintPage += this.PrintDocument1_PrintPage;
            // FormEditCertificatPose
            this.ClientSize = new Size(700, 600);
            this.Controls.Add(this.certificat_textBox);
            this.Controls.Add(this.bas_panel);
            this.Name = "FormEditCertificatPose";
            this.Text = "CERTIFICAT DE POSE";
            this.bas_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
