/*
 * Dialog for a comment of up to 30 characters, which the caller can prefill. The text is stored
 * only when OK is clicked.
 */
using System;
using System.Windows.Forms;

namespace Wacom_signature.Formulaires {
    partial class Commentaires : System.Windows.Forms.Form {
        //status du formulaire
        public string selection {
            get {
                // Stays empty unless bt_ok_Click ran.
                return _commentaires;
            }
        }
        //variables
        string _commentaires = String.Empty;

        public Commentaires() {
            InitializeComponent();
        }

        public Commentaires(string commentaire){
            InitializeComponent();
            tb_commentaires.Text = commentaire;
        }

        private void bt_ok_Click(object sender, EventArgs e) {
            // Trim removes whitespace at both ends, unlike the BL prompt.
            _commentaires = tb_commentaires.Text.Trim();
        }
    }
}
