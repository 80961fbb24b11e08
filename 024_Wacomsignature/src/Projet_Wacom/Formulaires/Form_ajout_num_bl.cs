/*
 * Dialog that focuses its text box when shown; on key release, Escape clears the box and Enter
 * closes the form. get_message reads the box with trailing whitespace removed, however the form
 * closed.
 */
using System;
using System.Windows.Forms;

namespace Projet_Wacom.Formulaires
{
    internal partial class Form_ajout_num_bl : Form
    {
        public Form_ajout_num_bl()
        {
            InitializeComponent();
        }
        public String get_message
        {
            get { return tb_bl.Text.TrimEnd(); }
        }
        private void Form_ajout_num_bl_Shown(object sender, EventArgs e)
        {
            tb_bl.Focus();
        }

        private void tb_bl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) tb_bl.Text = string.Empty;
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                this.Close();
            }
        }
    }
}
