/*
 * Builds and prints a salary certificate for one job held by one employee. The constructor fills
 * the company header, the signer and a "Fait à …, le" line from shared company settings, then
 * opens an employee search dialog. Picking a result loads that person's identity, job and contract
 * row and today's monthly SMIC, computes an annual gross salary and writes the certificate text
 * into a label. Cancelling the search, or finding no matching row, disposes the form. Printing
 * hides the text box borders and hands the whole form to PrintForm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.PAYE.editions
{
    public class Form_Attestation_salaire : Form
    {
        //Déclaration des variables --------------------------------------------------------------
        int _sal;
        int _emploi;
        //----------------------------------------------------------------------------------------

        //Contrôles ------------------------------------------------------------------------------
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private ToolStripButton imprim_toolStripButton1;
        private Label entreprise_label;
        private Label texte_label2;
        private Label titre_label1;
        /// <summary>
        /// Left editable so the place and date can be changed by hand before printing; Imprimer
        /// removes its border.
        /// </summary>
        private TextBox fait_a_textBox1;
        private TextBox gerant_textBox1;
        //----------------------------------------------------------------------------------------

        // -----------------------------------------------------------------------------------------
        //CONSTRUCTEUR -----------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------------
        public Form_Attestation_salaire()
        {
            InitializeComponent();
            //Les variables de classe -----------------------------------------------------
            entreprise_label.Text = Class_var.soc.Entete_soc();
            gerant_textBox1.Text = Class_societe._gerant;
            fait_a_textBox1.Text = "Fait à " + Class_societe._bdis + ", le " + DateTime.Now.ToShortDateString();
            // Runs inside the constructor, so the search dialog appears before the form is
            // displayed, and a cancelled search disposes the form before the constructor returns.
            Chercher_sal();
        }

        //FONCTION ---------------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------------
        // Chercher le salarié
        // -----------------------------------------------------------------------------------------
        private void Chercher_sal()
        {
            try
            {
                Form_rech_salarie _rechsal = new Form_rech_salarie(true);
                if (_rechsal.ShowDialog() == DialogResult.OK)
                {
                    _sal = _rechsal._sal_id;
                    _emploi = _rechsal._emp_id;
                    Charger_infos();
                }
                else
                {
                    // Without a selection there is no certificate to build, so the form is
                    // released right away.
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Errors are reported along with the current company name and the Program.maj
                // value.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //Maj des infos -----------------------------------------------------------------
        private void Charger_infos()
        {
            try
            {
                ClassBD ccon = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Filters on both the employee and the job id. Only the first row of the result is
                // used further down.
                ccon.Cmd.CommandText = "SELECT    pers_civ, personne.pers_nom, personne.pers_prenom, personne.pers_adr1, personne.pers_adr2,  personne.pers_cpost, personne.pers_BDIS,  salarie.sal_num_secu, salarie.sal_date_anciennete, emploi.emp_date_debut,emp_date_fin, emploi.emp_libelle, emploi.emp_categorie, emploi.emp_contrat,emp_heures_semaine  ,emp_salaire_base  ,contrat.cont_libelle  FROM         personne INNER JOIN      salarie ON personne.pers_id = salarie.sal_pers INNER JOIN      emploi ON salarie.sal_id = emploi.emp_num_sala INNER JOIN     contrat ON emploi.emp_contrat = contrat.cont_code and emp_id=@emp_id  where  emp_num_sala=@sal  order by emp_id asc";
                ccon.AjouterParam("@sal", _sal);
                ccon.AjouterParam("@emp_id", _emploi);
                ccon.DataAdapter.SelectCommand = ccon.Cmd;
                DataTable dt_sal = new DataTable();
                ccon.DataAdapter.Fill(dt_sal);
                //récupération du smic mensuel
                DataTable dt_smic = new DataTable();
                // Reuses the same command for a second query. The rate row is chosen when today
                // lies inside its period, and a null end date means the period is still open.
                ccon.Cmd.CommandText = "select tc_smic_mensuel from taux_cotisation where tc_debut_periode<=@date and ( tc_fin_periode is null or tc_fin_periode>=@date) ";
                ccon.AjouterParam("@date", DateTime.Today);
                ccon.DataAdapter.SelectCommand = ccon.Cmd;
                ccon.DataAdapter.Fill(dt_smic);

                // The SMIC query has already run at this point. If it returned no row, Rows[0]
                // below throws and the catch block reports the error.
                if (dt_sal.Rows.Count == 0)
                {
                    MessageBox.Show("Problème : pas de salarié correspondant trouvé ! ");
                    this.Dispose();
                }
                else
                {
                    DataRow dr = dt_sal.Rows[0];
                    //Remplissage de l'entête
                    titre_label1.Text = "ATTESTATION DE SALAIRE " + dr["pers_nom"].ToString().Trim() + " " + dr["pers_prenom"].ToString().Trim();
                    Text = titre_label1.Text;
                 
                    //calcul du salaire annuel
                    string contrat = dr["cont_libelle"].ToString().Trim();
                    // Strips this tag from the contract label so it is left out of the printed
                    // sentence. The "CD" test below also runs on the cleaned label.
                    contrat = contrat.Replace("LODEOM", "");
                    decimal hebdo = Convert.ToDecimal(dr["emp_heures_semaine"]);
                    decimal mensuel = Convert.ToDecimal(dr["emp_salaire_base"]);
                    decimal smic = Convert.ToDecimal(dt_smic.Rows[0]["tc_smic_mensuel"]);
                   // With SMIC 1500 and 35 h, the threshold is 1500; at 17.5 h it is 750. A base
                   // at or above the threshold, or any contract without "CD", gives base × 12 (for
                   // example, 1600 → 19200). Below the threshold, a base under 700 is read as a
                   // percentage of SMIC, so 90 gives 1500 × 90 / 100 × 12 = 16200. Any other base
                   // gives SMIC × 12 = 18000. The result is then rounded to cents.
                   if (mensuel >= (smic * hebdo / 35) || !contrat.Contains("CD"))
                        mensuel = mensuel * 12;
                    //on met le pourcentage sur le smic ...
                    else if (mensuel < 700)
                        mensuel = smic * mensuel / 100 * 12;
                    else
                        mensuel = smic * 12;
                    //on arrondi
                     mensuel = Math.Round(mensuel, 2, MidpointRounding.AwayFromZero);
                    //Remplissage du texte
                    string texte = "Madame, Monsieur, ";
                    texte += "\n\nPar la présente, j'atteste que ";
                    string civ="";
                    // A code of 1 gives "Monsieur", and any other value gives "Madame". The same
                    // title is reused in the second paragraph.
                    if (Convert.ToInt32(dr["pers_civ"]) == 1) civ = "Monsieur ";
                    else civ = "Madame ";
                    texte += civ + dr["pers_nom"].ToString().Trim() + " " + dr["pers_prenom"].ToString().Trim();
                    texte += " occupe au sein de l'entreprise "+Class_societe._forme_juridique+" "+Class_societe._raison_sociale;
                    // Converts the job start date with Convert.ToDateTime and prints it as a short
                    // date in the current culture.
                    texte += " le poste de " + dr["emp_libelle"].ToString().Trim() + ", depuis le " + Convert.ToDateTime(dr["emp_date_debut"]).ToShortDateString() + ".";
                    texte += "\n\n ";
                    texte += "A ce titre, " +civ+ dr["pers_nom"].ToString().Trim() + " " + dr["pers_prenom"].ToString().Trim();
                    texte += " bénéficie d'un contrat " + contrat + " pour une durée de travail de ";
                    // The weekly hours are printed as stored in the database. The variable named
                    // mensuel now holds the annual amount and is formatted with the current
                    // culture.
                    texte += dr["emp_heures_semaine"].ToString().Trim() + " heures par semaine et touche un salaire brut annuel de " + mensuel.ToString() + " euros.";
                    texte += "\n\nFait pour valoir ce que de droit ";
                    texte_label2.Text = texte;
                }
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        //Impression
        public void Imprimer()
        {
            // Removing the borders keeps boxes off the printed page. They are not restored after
            // printing.
            fait_a_textBox1.BorderStyle = BorderStyle.None;
            gerant_textBox1.BorderStyle = BorderStyle.None;
            // The print job takes the certificate title as its name.
            new PrintForm(this, true) {
                Name = titre_label1.Text
            }.Print(this, true);
        }

        //ACTIONS ---------------------------------------------------------------------------
        // Bouton Imprimer
        // -----------------------------------------------------------------------------------------
        private void imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        // KEYDOWN Echap
        // -----------------------------------------------------------------------------------------
        private void Form_certif_travail_KeyDown(object sender, KeyEventArgs e)
        {
            // These shortcuts work even when a text box has focus, because InitializeComponent
            // sets KeyPreview to true.
            if (e.KeyCode == Keys.Escape)
                this.Dispose();
            else if (e.KeyCode == Keys.P && e.Control)
                Imprimer();
        }
        //------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true, and the base class
            // always runs its own cleanup.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Initialisation des contrôles ------------------------------------------------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Attestation_salaire));
            panel1 = new Panel();
            fait_a_textBox1 = new TextBox();
            texte_label2 = new Label();
            titre_label1 = new Label();
            entreprise_label = new Label();
            toolStrip1 = new ToolStrip();
            imprim_toolStripButton1 = new ToolStripButton();
            gerant_textBox1 = new TextBox();
            panel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // panel1
            panel1.Controls.Add(gerant_textBox1);
            panel1.Controls.Add(fait_a_textBox1);
            panel1.Controls.Add(texte_label2);
            panel1.Controls.Add(titre_label1);
            panel1.Controls.Add(entreprise_label);
            panel1.Location = new Point(0, 5);
            panel1.Name = "panel1";
            panel1.Size = new Size(784, 646);
            panel1.TabIndex = 2;
            // fait_a_textBox1
            fait_a_textBox1.Location = new Point(358, 167);
            fait_a_textBox1.MaxLength = 100;
            fait_a_textBox1.Name = "fait_a_textBox1";
            fait_a_textBox1.Size = new Size(414, 26);
            fait_a_textBox1.TabIndex = 20;
            fait_a_textBox1.TextAlign = HorizontalAlignment.Center;
            // texte_label2
            texte_label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            texte_label2.Location = new Point(16, 236);
            texte_label2.Name = "texte_label2";
            texte_label2.Size = new Size(745, 261);
            texte_label2.TabIndex = 4;
            texte_label2.Text = "Madame, Monsieur";
            // titre_label1
            titre_label1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            titre_label1.Location = new Point(18, 130);
            titre_label1.Name = "titre_label1";
            titre_label1.Size = new Size(749, 25);
            titre_label1.TabIndex = 3;
            titre_label1.Text = "ATTESTATION DE SALAIRE";
            titre_label1.TextAlign = ContentAlignment.MiddleCenter;
            // entreprise_label
            entreprise_label.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            entreprise_label.Location = new Point(12, 21);
            entreprise_label.Name = "entreprise_label";
            entreprise_label.Size = new Size(243, 94);
            entreprise_label.TabIndex = 2;
            entreprise_label.Text = "BRALEZO";
            // toolStrip1
            toolStrip1.Dock = DockStyle.None;
            toolStrip1.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            toolStrip1.Items.AddRange(new ToolStripItem[] { imprim_toolStripButton1 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(168, 26);
            toolStrip1.TabIndex = 3;
            toolStrip1.Text = "toolStrip1";
            // imprim_toolStripButton1
            imprim_toolStripButton1.Image = ((Image)(resources.GetObject("imprim_toolStripButton1.Image")));
            imprim_toolStripButton1.ImageTransparentColor = Color.Magenta;
            imprim_toolStripButton1.Name = "imprim_toolStripButton1";
            imprim_toolStripButton1.Size = new Size(156, 23);
            imprim_toolStripButton1.Text = "Imprimer (ctrl+P)";
            imprim_toolStripButton1.Click += new EventHandler(imprim_toolStripButton1_Click);
            // gerant_textBox1
            gerant_textBox1.Location = new Point(16, 517);
            gerant_textBox1.MaxLength = 100;
            gerant_textBox1.Name = "gerant_textBox1";
            gerant_textBox1.Size = new Size(465, 26);
            gerant_textBox1.TabIndex = 21;
            gerant_textBox1.TextAlign = HorizontalAlignment.Center;
            // Form_Attestation_salaire
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(784, 606);
            this.Controls.Add(toolStrip1);
            this.Controls.Add(panel1);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximumSize = new Size(800, 1200);
            this.Name = "Form_Attestation_salaire";
            this.Text = "Attestation salaire";
            this.KeyDown += new KeyEventHandler(Form_certif_travail_KeyDown);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
