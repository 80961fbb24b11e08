/*
 * Builds a printable receipt for one furniture invoice as soon as the form is constructed. Charger
 * runs three queries on one ClassBD: the invoice header and its client fill the labels, the sale
 * lines fill the grid with a delivery label per line, and the lines' TTC and the settlements give
 * the totals line. Imprimer, reached from the toolbar button, prints the form itself through
 * PrintForm after the printer dialog, then increments the invoice's receipt print counter. The
 * pickup line is shown only when a person or a vehicle plate was passed to the constructor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Reçu d'une facture de meubles : société, facture, client et adresse, lignes vendues avec
    /// leur mode de livraison, total, réglé et reste ; pour un retrait, le responsable et
    /// l'immatriculation du véhicule. Imprimer compte l'impression dans fv_num_imp_recu.
    /// </summary>
    public class Form_edit_recu_meuble : Form
    {
        private int _num_fac;
        private string _resp = "";
        private string _immat = "";
        /// <summary>
        /// Nombre d'exemplaires client imprimés.
        /// </summary>
        public short _nb_pages_cli = 1;

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private Label soc_label;
        private Label titre_label;
        private Label client_label;
        private DataGridView lignes_dataGridView;
        private Label totaux_label;
        private Label retrait_label;
        private PrintDialog printDialog1;

        /// <summary>
        /// Receipt without a pickup: the person and the plate are empty, so Charger leaves
        /// retrait_label blank.
        /// </summary>
        public Form_edit_recu_meuble(int num_fac)
            : this(num_fac, "", "")
        {
        }

        public Form_edit_recu_meuble(int num_fac, string resp, string immat)
        {
            InitializeComponent();
            _num_fac = num_fac;
            // Null arguments become empty strings, so the Length tests in Charger cannot throw.
            _resp = resp ?? "";
            _immat = immat ?? "";
            // Runs after InitializeComponent because Charger writes into the labels and the grid
            // it creates.
            Charger();
        }

        private void Charger()
        {
            try
            {
                this.Text = "RECU FACTURE N° " + _num_fac;
                soc_label.Text = Class_societe._raison_sociale + "\n" + Class_societe._nom_courant;
                ClassBD db = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                db.AjouterParam("@fac", _num_fac);
                db.Cmd.CommandText = "select fv_date, pers_nom+' '+pers_prenom as client, pers_adr1, pers_adr2, pers_cpost, pers_bdis, pers_tel, pers_gsm "
                    + " from facture_vente left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers "
                    + " where fv_fac_num=@fac";
                DataTable entete = new DataTable();
                // The adapter keeps this command object, so the later Fill runs the new
                // CommandText with the same @fac parameter.
                db.DataAdapter.SelectCommand = db.Cmd;
                db.DataAdapter.Fill(entete);
                // An unknown invoice number leaves the title and client labels empty, but the
                // lines and totals are still loaded.
                if (entete.Rows.Count > 0)
                {
                    DataRow r = entete.Rows[0];
                    titre_label.Text = "RECU - FACTURE N° " + _num_fac + " du " + Convert.ToDateTime(r["fv_date"]).ToShortDateString();
                    client_label.Text = r["client"].ToString().Trim() + "\n" + r["pers_adr1"].ToString().Trim() + " " + r["pers_adr2"].ToString().Trim()
                        + "\n" + r["pers_cpost"].ToString().Trim() + " " + r["pers_bdis"].ToString().Trim()
                        + "\nTél : " + r["pers_tel"].ToString().Trim() + "  " + r["pers_gsm"].ToString().Trim();
                }
                // The correlated subquery turns the line's delivery code in vente_stock_fac into a
                // label. max keeps one label when several rows match the article, and a code
                // outside the list yields null.
                db.Cmd.CommandText = "select v_art as Article, v_libelle as Libellé, v_qte as Qté, v_ht+v_tva as TTC, "
                    + " (select max(case when vsf_code_liv=0 then 'Magasin' when vsf_code_liv=200 then 'DEPOT' "
                    + "   when vsf_code_liv=300 then 'LIVRAISON' when vsf_code_liv=400 then 'LIV+Mont' "
                    + "   when vsf_code_liv=500 then 'LIV MAG' when vsf_code_liv=600 then 'LIV+DEB' end) "
                    + "   from vente_stock_fac where vsf_fac=v_fac and vsf_art=v_art) as Livraison "
                    + " from vente where v_fac=@fac order by v_date";
                DataTable lignes = new DataTable();
                // Fill opens and closes the connection itself. ExecuteScalar below does not, so it
                // needs the explicit Open.
                db.DataAdapter.Fill(lignes);
                lignes_dataGridView.DataSource = lignes;
                decimal total = 0;
                foreach (DataRow l in lignes.Rows)
                {
                    // A line whose v_ht or v_tva is null has a null TTC and adds nothing to the
                    // total.
                    if (l["TTC"] != DBNull.Value) total += Convert.ToDecimal(l["TTC"]);
                }
                // Settled amount is payments net of regl_rendu: 200.00 paid with 20.00 in
                // regl_rendu counts as 180.00. isnull gives 0 when the invoice has no payment.
                db.Cmd.CommandText = "select isnull(sum(regl_montant-regl_rendu),0) from reglement where regl_fac=@fac";
                decimal regle = 0;
                db.Cmd.Connection.Open();
                try
                {
                    object o = db.Cmd.ExecuteScalar();
                    if (o != null && o != DBNull.Value) regle = Convert.ToDecimal(o);
                }
                finally
                {
                    db.Cmd.Connection.Close();
                }
                // Reste is total minus settled: lines worth 1200.00 with 500.00 settled show Reste
                // : 700.00. An overpayment gives a negative value.
                totaux_label.Text = "Total TTC : " + total.ToString("0.00") + "   Réglé : " + regle.ToString("0.00")
                    + "   Reste : " + (total - regle).ToString("0.00");
                if (_resp.Length > 0 || _immat.Length > 0)
                {
                    retrait_label.Text = "Retiré par : " + _resp + "   Véhicule : " + _immat + "\n\nSignature :";
                }
            }
            catch (Exception ex)
            {
                // A failure part way through leaves the labels filled up to that step.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Imprime le reçu (aperçu si show), puis ajoute un à fv_num_imp_recu de la facture.
        /// </summary>
        public void Imprimer(bool show)
        {
            try
            {
                // Cancelling the printer dialog neither prints nor increments the counter.
                if (printDialog1.ShowDialog() != DialogResult.OK) return;
                PrintForm pf = new PrintForm(this, show);
                pf.Name = this.Text;
                // At least one copy is printed: a _nb_pages_cli of 0 or below prints one.
                pf.Print(this, false, 0, Math.Max((short)1, _nb_pages_cli), printDialog1.PrinterSettings.PrinterName);
                ClassBD db = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // In SQL, null+1 stays null, so the CASE turns a null counter into 1.
                db.Cmd.CommandText = "update facture_vente set fv_num_imp_recu=case when fv_num_imp_recu is null then 1 else fv_num_imp_recu+1 end where fv_fac_num=@fac";
                db.AjouterParam("@fac", _num_fac);
                // The counter is written only after Print returns, so a print exception skips it.
                try
                {
                    db.Cmd.Connection.Open();
                    db.Cmd.ExecuteNonQuery();
                }
                finally
                {
                    db.Cmd.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(true);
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
            this.lignes_dataGridView = new DataGridView();
            this.totaux_label = new Label();
            this.retrait_label = new Label();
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
            this.soc_label.Size = new Size(360, 50);
            // 
            // titre_label
            // 
            this.titre_label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.titre_label.Location = new Point(20, 90);
            this.titre_label.Name = "titre_label";
            this.titre_label.Size = new Size(740, 26);
            // 
            // client_label
            // 
            this.client_label.Location = new Point(420, 35);
            this.client_label.Name = "client_label";
            this.client_label.Size = new Size(340, 55);
            // 
            // lignes_dataGridView
            // 
            this.lignes_dataGridView.AllowUserToAddRows = false;
            this.lignes_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.lignes_dataGridView.Location = new Point(20, 125);
            this.lignes_dataGridView.Name = "lignes_dataGridView";
            this.lignes_dataGridView.ReadOnly = true;
            this.lignes_dataGridView.RowHeadersVisible = false;
            this.lignes_dataGridView.Size = new Size(740, 300);
            // 
            // totaux_label
            // 
            this.totaux_label.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.totaux_label.Location = new Point(20, 435);
            this.totaux_label.Name = "totaux_label";
            this.totaux_label.Size = new Size(740, 24);
            // 
            // retrait_label
            // 
            this.retrait_label.Location = new Point(20, 465);
            this.retrait_label.Name = "retrait_label";
            this.retrait_label.Size = new Size(740, 60);
            // 
            // Form_edit_recu_meuble
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(780, 540);
            this.Controls.Add(this.soc_label);
            this.Controls.Add(this.titre_label);
            this.Controls.Add(this.client_label);
            this.Controls.Add(this.lignes_dataGridView);
            this.Controls.Add(this.totaux_label);
            this.Controls.Add(this.retrait_label);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_edit_recu_meuble";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
