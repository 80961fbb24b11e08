/*
 * Dialog that asks for a BL number of up to 20 characters. The box gets focus when the form
 * appears, Escape empties it, and Return or CONTINUER closes the form.
 */
using System;
using System.Windows.Forms;

namespace Wacom_signature.Formulaires {
    partial class Form_ajout_num_bl : System.Windows.Forms.Form {
        //le status du formulaire
        public string get_message {
            get {
                // TrimEnd(null) strips only trailing whitespace, so leading spaces stay in the
                // returned number.
                return tb_bl.Text.TrimEnd(null);
            }
        }
        public Form_ajout_num_bl() {
            InitializeComponent();
        }

        private void Form_ajout_num_bl_Shown(object sender, EventArgs e) {
            tb_bl.Focus();
        }

        private void tb_bl_KeyUp(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Escape) {
                tb_bl.Text = String.Empty;
            }
            if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) {
                Close();
            }
        }
    }
}
