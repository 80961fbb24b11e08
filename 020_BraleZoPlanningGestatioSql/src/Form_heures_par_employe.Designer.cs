using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Récapitulatif mensuel des heures par employé (éléments de paye du mois debut_mois) : une
    /// ligne par employé, une colonne par élément ; les périodes de congés et d'absences dans des
    /// listes (début, fin, nombre).
    /// </summary>
    public partial class Form_heures_par_employe : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>Premier jour du mois traité.</summary>
        private DateTime debut_mois;
        /// <summary>Même mois, pour l'écriture des éléments de paye.</summary>
        private DateTime date;
        /// <summary>Début de la semaine en cours de calcul (chercher_dimanche).</summary>
        private DateTime semaine;
        /// <summary>Heures de la semaine par numéro d'employé.</summary>
        private Hashtable tab_heures = new Hashtable();
        private int paye_id;
        private int indice_ligne = -1;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton_aff;
        private ToolStripButton toolStripButton_maj;
        private ToolStripMenuItem toolStripMenuItem_affich;
        private ToolStripMenuItem toolStripMenuItem_cach;
        private ToolStripMenuItem nafficherQueLesEmployésExternesToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem_cach_I;
        private DataGridView dataGridView1;

        public Form_heures_par_employe(DateTime mois)
        {
            InitializeComponent();
            debut_mois = mois.Date.AddDays(1 - mois.Day);
            date = debut_mois;
            Text = "Heures par employé - " + Form_planning_mensuel.mois_tostring(debut_mois.Month) + " " + debut_mois.Year;
            this.Load += new EventHandler(this.Charger_lignes);
        }

        /// <summary>
        /// Une ligne par employé visible (Tag : son type, "I" pour un externe), ses heures du mois
        /// (calc_h, hors codes X et absences ; CP à 5h50) dans le Tag de Column_nb_h, puis ses
        /// congés et absences et ses heures supplémentaires.
        /// </summary>
        private void Charger_lignes(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                FirebirdSql.Data.FirebirdClient.FbDataAdapter da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("select employe,dat,hfin1,hdeb1,hfin2,hdeb2,occupation,abscence from planning where dat between @deb and @fin", Main_form.connexion);
                da.SelectCommand.Parameters.AddWithValue("@deb", debut_mois);
                da.SelectCommand.Parameters.AddWithValue("@fin", debut_mois.AddMonths(1).AddDays(-1));
                da.Fill(dt);
                foreach (System.Data.DataRow ag in Main_form.ds.Tables["agents"].Rows)
                {
                    if (ag["invisible"].ToString() == "O")
                        continue;
                    int ligne = dataGridView1.Rows.Add();
                    DataGridViewRow r = dataGridView1.Rows[ligne];
                    r.Tag = ag["cat"].ToString();
                    r.Cells[Column_nuag.Index].Value = ag["num_emp"];
                    r.Cells[Column_emp.Index].Value = ag["nompre"];
                    r.Cells[emploi_id.Index].Value = ag["emploi_id"] == DBNull.Value ? (object)0 : ag["emploi_id"];
                    TimeSpan t = new TimeSpan(0, 0, 0);
                    foreach (System.Data.DataRow pr in dt.Select("employe=" + ag["num_emp"]))
                    {
                        if (pr["occupation"].ToString() != "CP" && !pr["occupation"].ToString().StartsWith("X") && pr["abscence"].ToString() == "")
                            t = t.Add(calc_h(pr));
                        else if (pr["occupation"].ToString() == "CP")
                            t = t.Add(new TimeSpan(0, 350, 0));
                    }
                    r.Cells[Column_nb_h.Index].Tag = t;
                    r.Cells[Column_nb_h.Index].Value = ((int)t.TotalHours).ToString() + "H" + t.Minutes.ToString("00");
                }
                entrer_conges();
                chercher_heures_sup();
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
        }
        private DataGridViewTextBoxColumn Column_nuag;
        private DataGridViewTextBoxColumn Column_emp;
        private DataGridViewTextBoxColumn emploi_id;
        private DataGridViewTextBoxColumn Column_nb_h;
        private DataGridViewTextBoxColumn Column_hnorm;
        private DataGridViewTextBoxColumn Column_h_comp;
        private DataGridViewTextBoxColumn Column_hsup25;
        private DataGridViewTextBoxColumn Column_hsup50;
        private DataGridViewTextBoxColumn Column_dimat;
        private DataGridViewTextBoxColumn Column_dimaprem;
        private DataGridViewTextBoxColumn Column_nuit;
        private DataGridViewTextBoxColumn Column_j_feries;
        private DataGridViewTextBoxColumn Column_repos;
        private DataGridViewTextBoxColumn retard_Column1;
        private DataGridViewTextBoxColumn Column_cp;
        private DataGridViewTextBoxColumn Column_AA;
        private DataGridViewTextBoxColumn Column_AI;
        private DataGridViewComboBoxColumn Column_dcp_combo;
        private DataGridViewComboBoxColumn Column_fcp_combo;
        private DataGridViewComboBoxColumn Column_nbcp_combo;
        private DataGridViewComboBoxColumn Column_drc;
        private DataGridViewComboBoxColumn Column_frc;
        private DataGridViewComboBoxColumn Column_nbrc;
        private DataGridViewComboBoxColumn Column_daa_combo;
        private DataGridViewComboBoxColumn Column_faa_combo;
        private DataGridViewComboBoxColumn Column_nbaa_combo;
        private DataGridViewComboBoxColumn Column_dai_combo;
        private DataGridViewComboBoxColumn Column_fai_combo;
        private DataGridViewComboBoxColumn Column_nbai_combo;
        private DataGridViewComboBoxColumn Column_dxcp;
        private DataGridViewComboBoxColumn Column_fxcp;
        private DataGridViewComboBoxColumn Column_nbxcp;
        private DataGridViewComboBoxColumn Column_dxcm;
        private DataGridViewComboBoxColumn Column_fxcm;
        private DataGridViewComboBoxColumn Column_nbxcm;
        private DataGridViewComboBoxColumn Column_dxce;
        private DataGridViewComboBoxColumn Column_fxce;
        private DataGridViewComboBoxColumn Column_nbxce;
        private DataGridViewComboBoxColumn Column_dxd;
        private DataGridViewComboBoxColumn Column_fxd;
        private DataGridViewComboBoxColumn Column_nbxd;
        private DataGridViewComboBoxColumn Column_dxdb;
        private DataGridViewComboBoxColumn Column_fxdb;
        private DataGridViewComboBoxColumn Column_nbxdb;
        private DataGridViewComboBoxColumn Column_dxdc;
        private DataGridViewComboBoxColumn Column_fxdc;
        private DataGridViewComboBoxColumn Column_nbxdc;
        private DataGridViewComboBoxColumn Column_dxdf;
        private DataGridViewComboBoxColumn Column_fxdf;
        private DataGridViewComboBoxColumn Column_nbxdf;
        private DataGridViewComboBoxColumn Column_dxdp;
        private DataGridViewComboBoxColumn Column_fxdp;
        private DataGridViewComboBoxColumn Column_nbxdp;
        private DataGridViewComboBoxColumn Column_dxm;
        private DataGridViewComboBoxColumn Column_fxm;
        private DataGridViewComboBoxColumn Column_nbxm;
        private DataGridViewComboBoxColumn Column_dxma;
        private DataGridViewComboBoxColumn Column_fxma;
        private DataGridViewComboBoxColumn Column_nbxma;
        private DataGridViewComboBoxColumn Column_dxme;
        private DataGridViewComboBoxColumn Column_fxme;
        private DataGridViewComboBoxColumn Column_nbxme;
        private DataGridViewComboBoxColumn Column_dxnp;
        private DataGridViewComboBoxColumn Column_fxnp;
        private DataGridViewComboBoxColumn Column_nbxnp;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.toolStripDropDownButton_aff = new ToolStripDropDownButton();
            this.toolStripButton_maj = new ToolStripButton();
            this.toolStripMenuItem_affich = new ToolStripMenuItem();
            this.toolStripMenuItem_cach = new ToolStripMenuItem();
            this.nafficherQueLesEmployésExternesToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem_cach_I = new ToolStripMenuItem();
            this.dataGridView1 = new DataGridView();
            this.Column_nuag = new DataGridViewTextBoxColumn();
            this.Column_emp = new DataGridViewTextBoxColumn();
            this.emploi_id = new DataGridViewTextBoxColumn();
            this.Column_nb_h = new DataGridViewTextBoxColumn();
            this.Column_hnorm = new DataGridViewTextBoxColumn();
            this.Column_h_comp = new DataGridViewTextBoxColumn();
            this.Column_hsup25 = new DataGridViewTextBoxColumn();
            this.Column_hsup50 = new DataGridViewTextBoxColumn();
            this.Column_dimat = new DataGridViewTextBoxColumn();
            this.Column_dimaprem = new DataGridViewTextBoxColumn();
            this.Column_nuit = new DataGridViewTextBoxColumn();
            this.Column_j_feries = new DataGridViewTextBoxColumn();
            this.Column_repos = new DataGridViewTextBoxColumn();
            this.retard_Column1 = new DataGridViewTextBoxColumn();
            this.Column_cp = new DataGridViewTextBoxColumn();
            this.Column_AA = new DataGridViewTextBoxColumn();
            this.Column_AI = new DataGridViewTextBoxColumn();
            this.Column_dcp_combo = new DataGridViewComboBoxColumn();
            this.Column_fcp_combo = new DataGridViewComboBoxColumn();
            this.Column_nbcp_combo = new DataGridViewComboBoxColumn();
            this.Column_drc = new DataGridViewComboBoxColumn();
            this.Column_frc = new DataGridViewComboBoxColumn();
            this.Column_nbrc = new DataGridViewComboBoxColumn();
            this.Column_daa_combo = new DataGridViewComboBoxColumn();
            this.Column_faa_combo = new DataGridViewComboBoxColumn();
            this.Column_nbaa_combo = new DataGridViewComboBoxColumn();
            this.Column_dai_combo = new DataGridViewComboBoxColumn();
            this.Column_fai_combo = new DataGridViewComboBoxColumn();
            this.Column_nbai_combo = new DataGridViewComboBoxColumn();
            this.Column_dxcp = new DataGridViewComboBoxColumn();
            this.Column_fxcp = new DataGridViewComboBoxColumn();
            this.Column_nbxcp = new DataGridViewComboBoxColumn();
            this.Column_dxcm = new DataGridViewComboBoxColumn();
            this.Column_fxcm = new DataGridViewComboBoxColumn();
            this.Column_nbxcm = new DataGridViewComboBoxColumn();
            this.Column_dxce = new DataGridViewComboBoxColumn();
            this.Column_fxce = new DataGridViewComboBoxColumn();
            this.Column_nbxce = new DataGridViewComboBoxColumn();
            this.Column_dxd = new DataGridViewComboBoxColumn();
            this.Column_fxd = new DataGridViewComboBoxColumn();
            this.Column_nbxd = new DataGridViewComboBoxColumn();
            this.Column_dxdb = new DataGridViewComboBoxColumn();
            this.Column_fxdb = new DataGridViewComboBoxColumn();
            this.Column_nbxdb = new DataGridViewComboBoxColumn();
            this.Column_dxdc = new DataGridViewComboBoxColumn();
            this.Column_fxdc = new DataGridViewComboBoxColumn();
            this.Column_nbxdc = new DataGridViewComboBoxColumn();
            this.Column_dxdf = new DataGridViewComboBoxColumn();
            this.Column_fxdf = new DataGridViewComboBoxColumn();
            this.Column_nbxdf = new DataGridViewComboBoxColumn();
            this.Column_dxdp = new DataGridViewComboBoxColumn();
            this.Column_fxdp = new DataGridViewComboBoxColumn();
            this.Column_nbxdp = new DataGridViewComboBoxColumn();
            this.Column_dxm = new DataGridViewComboBoxColumn();
            this.Column_fxm = new DataGridViewComboBoxColumn();
            this.Column_nbxm = new DataGridViewComboBoxColumn();
            this.Column_dxma = new DataGridViewComboBoxColumn();
            this.Column_fxma = new DataGridViewComboBoxColumn();
            this.Column_nbxma = new DataGridViewComboBoxColumn();
            this.Column_dxme = new DataGridViewComboBoxColumn();
            this.Column_fxme = new DataGridViewComboBoxColumn();
            this.Column_nbxme = new DataGridViewComboBoxColumn();
            this.Column_dxnp = new DataGridViewComboBoxColumn();
            this.Column_fxnp = new DataGridViewComboBoxColumn();
            this.Column_nbxnp = new DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripDropDownButton_aff, this.toolStripButton_maj });
            this.toolStrip1.Name = "toolStrip1";
            this.toolStripDropDownButton_aff.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem_affich, this.toolStripMenuItem_cach, this.nafficherQueLesEmployésExternesToolStripMenuItem, this.toolStripMenuItem_cach_I });
            this.toolStripDropDownButton_aff.Name = "toolStripDropDownButton_aff";
            this.toolStripDropDownButton_aff.Text = "Affichage";
            this.toolStripButton_maj.Name = "toolStripButton_maj";
            this.toolStripButton_maj.Text = "Mise à jour des éléments de paye";
            this.toolStripButton_maj.Click += (s, e) => maj();
            this.toolStripMenuItem_affich.Name = "toolStripMenuItem_affich";
            this.toolStripMenuItem_affich.Text = "Afficher toutes les lignes";
            this.toolStripMenuItem_affich.Click += new EventHandler(this.toolStripMenuItem_affich_Click);
            this.toolStripMenuItem_cach.Name = "toolStripMenuItem_cach";
            this.toolStripMenuItem_cach.Text = "Cacher les lignes sélectionnées";
            this.toolStripMenuItem_cach.Click += new EventHandler(this.toolStripMenuItem_cach_Click);
            this.nafficherQueLesEmployésExternesToolStripMenuItem.Name = "nafficherQueLesEmployésExternesToolStripMenuItem";
            this.nafficherQueLesEmployésExternesToolStripMenuItem.Text = "N'afficher que les employés externes";
            this.nafficherQueLesEmployésExternesToolStripMenuItem.Click += new EventHandler(this.nafficherQueLesEmployésExternesToolStripMenuItem_Click);
            this.toolStripMenuItem_cach_I.Name = "toolStripMenuItem_cach_I";
            this.toolStripMenuItem_cach_I.Text = "Cacher les employés externes";
            this.toolStripMenuItem_cach_I.Click += new EventHandler(this.toolStripMenuItem_cach_I_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column_nuag,
            this.Column_emp,
            this.emploi_id,
            this.Column_nb_h,
            this.Column_hnorm,
            this.Column_h_comp,
            this.Column_hsup25,
            this.Column_hsup50,
            this.Column_dimat,
            this.Column_dimaprem,
            this.Column_nuit,
            this.Column_j_feries,
            this.Column_repos,
            this.retard_Column1,
            this.Column_cp,
            this.Column_AA,
            this.Column_AI,
            this.Column_dcp_combo,
            this.Column_fcp_combo,
            this.Column_nbcp_combo,
            this.Column_drc,
            this.Column_frc,
            this.Column_nbrc,
            this.Column_daa_combo,
            this.Column_faa_combo,
            this.Column_nbaa_combo,
            this.Column_dai_combo,
            this.Column_fai_combo,
            this.Column_nbai_combo,
            this.Column_dxcp,
            this.Column_fxcp,
            this.Column_nbxcp,
            this.Column_dxcm,
            this.Column_fxcm,
            this.Column_nbxcm,
            this.Column_dxce,
            this.Column_fxce,
            this.Column_nbxce,
            this.Column_dxd,
            this.Column_fxd,
            this.Column_nbxd,
            this.Column_dxdb,
            this.Column_fxdb,
            this.Column_nbxdb,
            this.Column_dxdc,
            this.Column_fxdc,
            this.Column_nbxdc,
            this.Column_dxdf,
            this.Column_fxdf,
            this.Column_nbxdf,
            this.Column_dxdp,
            this.Column_fxdp,
            this.Column_nbxdp,
            this.Column_dxm,
            this.Column_fxm,
            this.Column_nbxm,
            this.Column_dxma,
            this.Column_fxma,
            this.Column_nbxma,
            this.Column_dxme,
            this.Column_fxme,
            this.Column_nbxme,
            this.Column_dxnp,
            this.Column_fxnp,
            this.Column_nbxnp});
            this.Column_nuag.Name = "Column_nuag";
            this.Column_nuag.HeaderText = "N°";
            this.Column_emp.Name = "Column_emp";
            this.Column_emp.HeaderText = "Employé";
            this.emploi_id.Name = "emploi_id";
            this.emploi_id.HeaderText = "Emploi";
            this.Column_nb_h.Name = "Column_nb_h";
            this.Column_nb_h.HeaderText = "Heures";
            this.Column_hnorm.Name = "Column_hnorm";
            this.Column_hnorm.HeaderText = "H. normales";
            this.Column_h_comp.Name = "Column_h_comp";
            this.Column_h_comp.HeaderText = "H. compl.";
            this.Column_hsup25.Name = "Column_hsup25";
            this.Column_hsup25.HeaderText = "H. sup 25%";
            this.Column_hsup50.Name = "Column_hsup50";
            this.Column_hsup50.HeaderText = "H. sup 50%";
            this.Column_dimat.Name = "Column_dimat";
            this.Column_dimat.HeaderText = "Dim. matin";
            this.Column_dimaprem.Name = "Column_dimaprem";
            this.Column_dimaprem.HeaderText = "Dim. après-midi";
            this.Column_nuit.Name = "Column_nuit";
            this.Column_nuit.HeaderText = "Nuit";
            this.Column_j_feries.Name = "Column_j_feries";
            this.Column_j_feries.HeaderText = "Jours fériés";
            this.Column_repos.Name = "Column_repos";
            this.Column_repos.HeaderText = "Repos";
            this.retard_Column1.Name = "retard_Column1";
            this.retard_Column1.HeaderText = "Retards";
            this.Column_cp.Name = "Column_cp";
            this.Column_cp.HeaderText = "CP";
            this.Column_AA.Name = "Column_AA";
            this.Column_AA.HeaderText = "Abs. autorisées";
            this.Column_AI.Name = "Column_AI";
            this.Column_AI.HeaderText = "Intérim";
            this.Column_dcp_combo.Name = "Column_dcp_combo";
            this.Column_dcp_combo.HeaderText = "Début CP";
            this.Column_fcp_combo.Name = "Column_fcp_combo";
            this.Column_fcp_combo.HeaderText = "Fin CP";
            this.Column_nbcp_combo.Name = "Column_nbcp_combo";
            this.Column_nbcp_combo.HeaderText = "Nb CP";
            this.Column_drc.Name = "Column_drc";
            this.Column_drc.HeaderText = "Début repos";
            this.Column_frc.Name = "Column_frc";
            this.Column_frc.HeaderText = "Fin repos";
            this.Column_nbrc.Name = "Column_nbrc";
            this.Column_nbrc.HeaderText = "Nb repos";
            this.Column_daa_combo.Name = "Column_daa_combo";
            this.Column_daa_combo.HeaderText = "Début abs.";
            this.Column_faa_combo.Name = "Column_faa_combo";
            this.Column_faa_combo.HeaderText = "Fin abs.";
            this.Column_nbaa_combo.Name = "Column_nbaa_combo";
            this.Column_nbaa_combo.HeaderText = "Nb h abs.";
            this.Column_dai_combo.Name = "Column_dai_combo";
            this.Column_dai_combo.HeaderText = "Début intérim";
            this.Column_fai_combo.Name = "Column_fai_combo";
            this.Column_fai_combo.HeaderText = "Fin intérim";
            this.Column_nbai_combo.Name = "Column_nbai_combo";
            this.Column_nbai_combo.HeaderText = "Nb h intérim";
            this.Column_dxcp.Name = "Column_dxcp";
            this.Column_dxcp.HeaderText = "Début CP";
            this.Column_fxcp.Name = "Column_fxcp";
            this.Column_fxcp.HeaderText = "Fin CP";
            this.Column_nbxcp.Name = "Column_nbxcp";
            this.Column_nbxcp.HeaderText = "Nb CP";
            this.Column_dxcm.Name = "Column_dxcm";
            this.Column_dxcm.HeaderText = "Début Maternité";
            this.Column_fxcm.Name = "Column_fxcm";
            this.Column_fxcm.HeaderText = "Fin Maternité";
            this.Column_nbxcm.Name = "Column_nbxcm";
            this.Column_nbxcm.HeaderText = "Nb Maternité";
            this.Column_dxce.Name = "Column_dxce";
            this.Column_dxce.HeaderText = "Début Communion";
            this.Column_fxce.Name = "Column_fxce";
            this.Column_fxce.HeaderText = "Fin Communion";
            this.Column_nbxce.Name = "Column_nbxce";
            this.Column_nbxce.HeaderText = "Nb Communion";
            this.Column_dxd.Name = "Column_dxd";
            this.Column_dxd.HeaderText = "Début DIF";
            this.Column_fxd.Name = "Column_fxd";
            this.Column_fxd.HeaderText = "Fin DIF";
            this.Column_nbxd.Name = "Column_nbxd";
            this.Column_nbxd.HeaderText = "Nb DIF";
            this.Column_dxdb.Name = "Column_dxdb";
            this.Column_dxdb.HeaderText = "Début Décès b.-parents";
            this.Column_fxdb.Name = "Column_fxdb";
            this.Column_fxdb.HeaderText = "Fin Décès b.-parents";
            this.Column_nbxdb.Name = "Column_nbxdb";
            this.Column_nbxdb.HeaderText = "Nb Décès b.-parents";
            this.Column_dxdc.Name = "Column_dxdc";
            this.Column_dxdc.HeaderText = "Début Décès conj./enf.";
            this.Column_fxdc.Name = "Column_fxdc";
            this.Column_fxdc.HeaderText = "Fin Décès conj./enf.";
            this.Column_nbxdc.Name = "Column_nbxdc";
            this.Column_nbxdc.HeaderText = "Nb Décès conj./enf.";
            this.Column_dxdf.Name = "Column_dxdf";
            this.Column_dxdf.HeaderText = "Début Décès frère...";
            this.Column_fxdf.Name = "Column_fxdf";
            this.Column_fxdf.HeaderText = "Fin Décès frère...";
            this.Column_nbxdf.Name = "Column_nbxdf";
            this.Column_nbxdf.HeaderText = "Nb Décès frère...";
            this.Column_dxdp.Name = "Column_dxdp";
            this.Column_dxdp.HeaderText = "Début Décès parents";
            this.Column_fxdp.Name = "Column_fxdp";
            this.Column_fxdp.HeaderText = "Fin Décès parents";
            this.Column_nbxdp.Name = "Column_nbxdp";
            this.Column_nbxdp.HeaderText = "Nb Décès parents";
            this.Column_dxm.Name = "Column_dxm";
            this.Column_dxm.HeaderText = "Début Mariage";
            this.Column_fxm.Name = "Column_fxm";
            this.Column_fxm.HeaderText = "Fin Mariage";
            this.Column_nbxm.Name = "Column_nbxm";
            this.Column_nbxm.HeaderText = "Nb Mariage";
            this.Column_dxma.Name = "Column_dxma";
            this.Column_dxma.HeaderText = "Début Maladie";
            this.Column_fxma.Name = "Column_fxma";
            this.Column_fxma.HeaderText = "Fin Maladie";
            this.Column_nbxma.Name = "Column_nbxma";
            this.Column_nbxma.HeaderText = "Nb Maladie";
            this.Column_dxme.Name = "Column_dxme";
            this.Column_dxme.HeaderText = "Début Mariage enfant";
            this.Column_fxme.Name = "Column_fxme";
            this.Column_fxme.HeaderText = "Fin Mariage enfant";
            this.Column_nbxme.Name = "Column_nbxme";
            this.Column_nbxme.HeaderText = "Nb Mariage enfant";
            this.Column_dxnp.Name = "Column_dxnp";
            this.Column_dxnp.HeaderText = "Début Non payé";
            this.Column_fxnp.Name = "Column_fxnp";
            this.Column_fxnp.HeaderText = "Fin Non payé";
            this.Column_nbxnp.Name = "Column_nbxnp";
            this.Column_nbxnp.HeaderText = "Nb Non payé";
            this.Column_nuag.Visible = false;
            this.emploi_id.Visible = false;
            // 
            // Form_heures_par_employe
            // 
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_heures_par_employe";
            this.Text = "Heures par employé";
            this.Load += new EventHandler(this.Form_heures_par_employe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
