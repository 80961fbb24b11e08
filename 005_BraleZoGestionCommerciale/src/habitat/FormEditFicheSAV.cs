/*
 * Produces a printable SAV sheet for one sav_pose record. Charger runs a single query joining the
 * intervention to its client, its optional intervention address, the salesperson and up to three
 * fitters. It then builds the sheet in a StringBuilder and shows it in a read-only box. When the
 * intervention is tied to an order, a second query on the same command adds the order's lines.
 * Imprimer and the PrintPage handler then share lignes_a_imprimer and ligne_imprimee to paginate
 * that text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Fiche d'une intervention SAV habitat (sav_pose, sp_id) pour le poseur : société, client et
    /// lieu d'intervention, dates (création, pose initiale, intervention), commercial, poseurs,
    /// bon de commande et facture d'origine, motif, articles du bon, place des travaux effectués et
    /// signatures. Affichée puis imprimée.
    /// </summary>
    public class FormEditFicheSAV : Form
    {
        /// <summary>
        /// Key of the sav_pose row, also used as the sheet number in the heading and the window
        /// caption.
        /// </summary>
        private readonly int sp_id;
        private TextBox fiche_textBox;
        private Button imprimer_button;
        private Panel bas_panel;
        private PrintDocument printDocument1;
        /// <summary>
        /// Pagination state: set by Imprimer, then advanced by PrintDocument1_PrintPage across
        /// successive pages.
        /// </summary>
        private string[] lignes_a_imprimer = new string[0];
        private int ligne_imprimee;

        public FormEditFicheSAV(int sp_id)
        {
            this.sp_id = sp_id;
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger();
        }

        /// <summary>
        /// Formats a nullable date column as a short date in the current culture, or returns an
        /// empty string for DBNull.
        /// </summary>
        private static string Date(object d)
        {
            return d == DBNull.Value ? "" : Convert.ToDateTime(d).ToShortDateString();
        }

        /// <summary>
        /// Example: adr1 "A", an empty adr2, cpost "C" and an empty bdis give "A" and "C" on two
        /// lines, with the trailing space after "C" trimmed away.
        /// </summary>
        private static string Adresse(object adr1, object adr2, object cpost, object bdis)
        {
            string s = adr1.ToString().Trim();
            if (adr2.ToString().Trim().Length > 0) s += Environment.NewLine + adr2.ToString().Trim();
            s += Environment.NewLine + (cpost.ToString().Trim() + " " + bdis.ToString().Trim()).Trim();
            return s;
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The salesperson, fitter and intervention-address lookups are left joins, so a
                // missing one only leaves its columns null. The client_credit and personne joins
                // are inner, so an intervention whose client or person row is missing is reported
                // as not found.
                bd.Cmd.CommandText = " select sp_id, sp_date, sp_date_creation, sp_date_pose_initiale, sp_facture, sp_motif_code "
                    + " , case when sp_bon_commande is null then sp_bon_commande_ancien else sp_bon_commande end as bc_id "
                    + " , p1.pers_nom+' '+p1.pers_prenom as client, p1.pers_adr1 as adr1, p1.pers_adr2 as adr2, p1.pers_cpost as cpost, p1.pers_bdis as bdis "
                    + " , p3.pers_nom+' '+p3.pers_prenom as client_livr, p3.pers_adr1 as adr13, p3.pers_adr2 as adr23, p3.pers_cpost as cpost3, p3.pers_bdis as bdis3 "
                    + " , vend_libelle as commercial, pos1.p_libelle as poseur_1, pos2.p_libelle as poseur_2, pos3.p_libelle as poseur_3 "
                    + " from sav_pose "
                    + " join client_credit on cc_id=sp_client "
                    + " join personne as p1 on p1.pers_id=cc_pers "
                    + " left join personne as p3 on p3.pers_id=sp_client_livre "
                    + " left join vendeur on vend_id=sp_vendeur "
                    + " left join poseur as pos1 on pos1.p_id=sp_poseur_1 "
                    + " left join poseur as pos2 on pos2.p_id=sp_poseur_2 "
                    + " left join poseur as pos3 on pos3.p_id=sp_poseur_3 "
                    + " where sp_id=@sp_id ";
                bd.AjouterParam("@sp_id", sp_id);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("SAV introuvable");
                    return;
                }
                DataRow r = dt.Rows[0];

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(Class_societe._nom_courant);
                sb.AppendLine(Class_societe._adresse1);
                if (Class_societe._adresse2.Trim().Length > 0) sb.AppendLine(Class_societe._adresse2);
                sb.AppendLine();
                sb.AppendLine("FICHE SAV N° " + sp_id);
                // Both dates go through Date, so a null creation or intervention date prints as a
                // blank after its caption.
                sb.AppendLine("Créée le " + Date(r["sp_date_creation"]) + "   Intervention le " + Date(r["sp_date"]));
                // The initial fitting date is printed only together with an order number.
                if (r["bc_id"] != DBNull.Value) sb.AppendLine("Bon de commande N° " + r["bc_id"] + "   Pose initiale le " + Date(r["sp_date_pose_initiale"]));
                // The invoice line appears only when sp_facture is not null.
                if (r["sp_facture"] != DBNull.Value) sb.AppendLine("Facture N° " + r["sp_facture"]);
                sb.AppendLine();
                sb.AppendLine("Client : " + r["client"].ToString().Trim());
                sb.AppendLine(Adresse(r["adr1"], r["adr2"], r["cpost"], r["bdis"]));
                if (r["client_livr"] != DBNull.Value)
                {
                    sb.AppendLine();
                    sb.AppendLine("Lieu d'intervention : " + r["client_livr"].ToString().Trim());
                    sb.AppendLine(Adresse(r["adr13"], r["adr23"], r["cpost3"], r["bdis3"]));
                }
                sb.AppendLine();
                sb.AppendLine("Commercial : " + r["commercial"].ToString().Trim());
                // Example: fitters A, null and C give "A  C" with two spaces; null, B and null
                // give just "B" after the outer Trim.
                sb.AppendLine("Poseurs : " + string.Join(" ", new[] { r["poseur_1"].ToString().Trim(), r["poseur_2"].ToString().Trim(), r["poseur_3"].ToString().Trim() }).Trim());
                // The line is omitted when the code is null or blank, and the raw code is printed
                // as stored.
                if (r["sp_motif_code"].ToString().Trim().Length > 0) sb.AppendLine("Motif : " + r["sp_motif_code"].ToString().Trim());
                sb.AppendLine();

                // The article lines are fetched only when bc_id is set, reusing the command after
                // its @sp_id parameter is cleared.
                if (r["bc_id"] != DBNull.Value)
                {
                    bd.Cmd.Parameters.Clear();
                    bd.Cmd.CommandText = " select ebc_libelle, ebc_qte from elem_bon_commande where ebc_bc=@bc order by ebc_ligne ";
                    bd.AjouterParam("@bc", Convert.ToInt32(r["bc_id"]));
                    DataTable dt_lignes = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_lignes);
                    sb.AppendLine("Articles du bon :");
                    foreach (DataRow l in dt_lignes.Rows)
                    {
                        decimal qte = l["ebc_qte"] == DBNull.Value ? 0 : Convert.ToDecimal(l["ebc_qte"]);
                        // Same alignment as the certificate: 12 prints as six spaces then "12",
                        // and a null quantity prints as "0".
                        sb.AppendLine("  " + qte.ToString("0.##").PadLeft(8) + "  " + l["ebc_libelle"].ToString().Trim());
                    }
                    sb.AppendLine();
                }

                sb.AppendLine("Travaux effectués :");
                // Six dotted lines of 70 characters, each indented by two spaces, leave room for
                // handwritten notes.
                for (int i = 0; i < 6; i++) sb.AppendLine("  " + new string('.', 70));
                sb.AppendLine();
                sb.AppendLine("Signature du client".PadRight(45) + "Signature du poseur");

                fiche_textBox.Text = sb.ToString();
                this.Text = "FICHE SAV " + sp_id;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Imprimer()
        {
            try
            {
                // Takes a snapshot of the sheet's current lines and resets the index, so the form
                // can be printed several times.
                lignes_a_imprimer = fiche_textBox.Lines;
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
                // Stops at the bottom margin or after the last line, whichever comes first. The
                // index keeps its value for the next page.
                while (ligne_imprimee < lignes_a_imprimer.Length && y + hauteur <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(lignes_a_imprimer[ligne_imprimee], police, Brushes.Black, e.MarginBounds.Left, y);
                    y += hauteur;
                    ligne_imprimee++;
                }
                // While lines remain, HasMorePages makes the print job call this handler again for
                // a new page.
                e.HasMorePages = ligne_imprimee < lignes_a_imprimer.Length;
            }
        }

        private void InitializeComponent()
        {
            this.fiche_textBox = new TextBox();
            this.bas_panel = new Panel();
            this.imprimer_button = new Button();
            this.printDocument1 = new PrintDocument();
            this.bas_panel.SuspendLayout();
            this.SuspendLayout();
            this.fiche_textBox.Dock = DockStyle.Fill;
            this.fiche_textBox.Multiline = true;
            this.fiche_textBox.ReadOnly = true;
            this.fiche_textBox.ScrollBars = ScrollBars.Vertical;
            this.fiche_textBox.Font = new Font("Courier New", 10F);
            this.fiche_textBox.Name = "fiche_textBox";
            this.bas_panel.Controls.Add(this.imprimer_button);
            this.bas_panel.Dock = DockStyle.Bottom;
            this.bas_panel.Height = 40;
            this.imprimer_button.Location = new Point(8, 8);
            this.imprimer_button.Size = new Size(100, 25);
            this.imprimer_button.Text = "Imprimer";
            this.imprimer_button.Click += (s, e) => Imprimer();
            this.printDocument1.PrintPage += this.PrintDocument1_PrintPage;
            this.ClientSize = new Size(700, 650);
            this.Controls.Add(this.fiche_textBox);
            this.Controls.Add(this.bas_panel);
            this.Name = "FormEditFicheSAV";
            this.Text = "FICHE SAV";
            this.bas_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
