/*
 * Dialog for an optional comment that the one-argument constructor prefills; the OK click stores
 * the trimmed box text, which selection returns, and selection stays empty if OK is never clicked.
 */
using System;
using System.Windows.Forms;

namespace Projet_Wacom.Formulaires
{
    internal partial class Commentaires : Form
    {
        public Commentaires()
        {
            InitializeComponent();
        }
        public Commentaires(string commentaire)
        {
            InitializeComponent();
            tb_commentaires.Text = commentaire;
        }
        public String selection
        {
            get { return _commentaires; }
        }
        private string _commentaires = string.Empty;

        private void bt_ok_Click(object sender, EventArgs e)
        {
            _commentaires = tb_commentaires.Text.Trim();
        }
    }
}
