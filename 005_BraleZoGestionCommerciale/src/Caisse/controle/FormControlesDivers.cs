/*
 * Menu window for one cash register. The constructor stores the register number and puts it in the
 * group box title, and on load the register's end date is read from the caisse table. Three
 * buttons each open a separate window for that register (credit sales, cash movements, cheques to
 * deposit), passing the stored number; only the credit sales window also gets the end date. The
 * buttons share the Enter/Leave handlers that mark focus, and Escape disposes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace BraleZo.GestionCommerciale.caisse.controle {
    public partial class FormControlesDivers : Form {
        int caisse;
        /// <summary>
        /// Keeps its default DateTime value until Raz finds a row for the register, so the credit
        /// sales window receives that default if no row matches.
        /// </summary>
        DateTime date_fin;
        public FormControlesDivers(int caisse)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.caisse = caisse;
            ultraGroupBox5.Text = "CONTROLES DIVERS CAISSE " + caisse.ToString();
        }

        void Raz()
        {
            try {
                BraleZo.BD.ClassBD bd = new BD.ClassBD(BraleZo.GestionCommerciale.Class_var.Get_bd_type(), BraleZo.GestionCommerciale.Class_var.Get_catalog(), BraleZo.GestionCommerciale.Class_var.Get_serveur(), BraleZo.GestionCommerciale.Class_var.Get_instance());

                // The register number goes in as a parameter, and only the first returned row is
                // read.
                bd.Cmd.CommandText = "select * from caisse where cais_id=@caisse";
                bd.AjouterParam("@caisse", caisse);
                DataTable dt0 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt0);
                if (dt0.Rows.Count > 0) {
                    // A null cais_fin makes Convert.ToDateTime throw, which ends in the catch and
                    // leaves date_fin unchanged.
                    date_fin = Convert.ToDateTime(dt0.Rows[0]["cais_fin"]);
                }
            } catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            
        }

        /// <summary>
        /// Entree dans control
        /// </summary>
        private void Credit__ultraButton1_Enter(object sender, EventArgs e) {
            // All three buttons use this handler through sender, and yellow matches their
            // hot-track colour, so keyboard focus looks the same as mouse hover.
            try {
                ((UltraButton)sender).Appearance.BackColor = System.Drawing.Color.Yellow;
            } catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Puts back the Transparent background that the designer gives each button.
        /// </summary>
        private void Credit__ultraButton1_Leave(object sender, EventArgs e) {
            try {
                ((UltraButton)sender).Appearance.BackColor = System.Drawing.Color.Transparent;
            }
            catch (Exception ex) {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void credit__ultraButton1_Click(object sender, EventArgs e)
        {
            // ventes a credit
            try
            {
                // The window is opened modeless with the end date that Raz read on load.
                Form form1 = new Form_liste_ventes_credit(caisse, date_fin);
                form1.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void mvt_ultraButton1_Click(object sender, EventArgs e)
        {
            // mouvements de caisse
            try
            {
                Form form1 = new Form_visu_mvt(caisse, false);
                // The new window is shown only if it was not already disposed while it was being
                // built.
                if (!form1.IsDisposed)
                {
                    form1.Show();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CHEQUE_ultraButton1_Click(object sender, EventArgs e)
        {
            // chèques à verser
            try
            {
                Form form1 = new Form_liste_cheques_a_verser(caisse, true);
                if (!form1.IsDisposed)
                {
                    form1.Show();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Formulaire demarre
        /// </summary>
        private void FormControlesDivers_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has set caisse, so the query reads the right register.
            Raz();
        }

        private void FormControlesDivers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is on, so Escape reaches this handler even while a button has focus.
                this.Dispose();
            }
        }
    }
}
