/*
 * Shows a help text in a read-only scrolling box titled "Aide", or "Aide - " plus the given title,
 * and optionally keeps it above other windows.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Fenêtre d'aide : un texte et un titre ; premier_plan la garde au-dessus des autres.
    /// </summary>
    public class Form_aide : Form
    {
        private TextBox textBox1;

        public Form_aide(string texte, string titre)
            : this(texte, titre, false)
        {
        }

        public Form_aide(string texte, string titre, bool premier_plan)
        {
            InitializeComponent();
            // Bare \n line ends become \r\n, which a multiline TextBox needs to break lines.
            textBox1.Text = texte.Replace("\n", "\r\n");
            Text = titre == "" ? "Aide" : "Aide - " + titre;
            TopMost = premier_plan;
        }

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Name = "textBox1";
            this.ClientSize = new Size(700, 450);
            this.Controls.Add(this.textBox1);
            this.Name = "Form_aide";
        }
    }
}
