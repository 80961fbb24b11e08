/*
 * Builds a data-entry dialog with one label and one text box per caption, plus OK and Cancel
 * buttons. A subclass passes its captions to the constructor, reads the boxes through champs, and
 * overrides Enregistrer to write them, usually through Executer on the shared Main_form.connexion.
 * OK calls Enregistrer and closes with DialogResult OK only when it returns true. Any exception is
 * sent to Main_form.Envoyer_erreur and the dialog stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Fiche de saisie simple : un libellé et une zone de texte par champ, OK et Annuler. OK
    /// enregistre (Enregistrer) puis ferme la fiche avec DialogResult OK.
    /// </summary>
    public class Form_saisie : Form
    {
        /// <summary>
        /// Index i holds the box for caption i, so subclasses read the fields in the order of their
        /// captions.
        /// </summary>
        protected TextBox[] champs;
        private Button button_ok;
        private Button button_annuler;

        public Form_saisie(string titre, string[] libelles)
        {
            InitializeComponent(libelles);
            Text = titre;
        }

        /// <summary>
        /// Écrit la saisie dans la base ; faux la laisse ouverte.
        /// </summary>
        protected virtual bool Enregistrer()
        {
            return true;
        }

        /// <summary>
        /// Exécute une commande paramétrée (noms @p0, @p1... dans l'ordre des valeurs).
        /// </summary>
        protected static void Executer(string requete, params object[] valeurs)
        {
            // Value i is bound as parameter @p{i}, so the query must name them @p0, @p1 and so on
            // in the order of the arguments; a null value is sent as DBNull.
            FbCommand cmd = new FbCommand(requete, Main_form.connexion);
            // La connexion partagée est rendue comme on l'a trouvée.
            bool fermee = cmd.Connection.State == System.Data.ConnectionState.Closed;
            try
            {
                for (int i = 0; i < valeurs.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, valeurs[i] ?? DBNull.Value);
                if (fermee)
                    cmd.Connection.Open();
                cmd.ExecuteNonQuery();
            }
            finally
            {
                if (fermee)
                    cmd.Connection.Close();
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            try
            {
                if (Enregistrer())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
        }

        /// <summary>
        /// Row i sits 30 pixels below row i-1, and the buttons and window height follow the row
        /// count: with three captions the buttons are at y 105 and the client height is 145.
        /// </summary>
        private void InitializeComponent(string[] libelles)
        {
            champs = new TextBox[libelles.Length];
            for (int i = 0; i < libelles.Length; i++)
            {
                Label l = new Label();
                l.Location = new Point(12, 15 + 30 * i);
                l.Size = new Size(140, 20);
                l.Text = libelles[i];
                champs[i] = new TextBox();
                champs[i].Location = new Point(155, 12 + 30 * i);
                champs[i].Size = new Size(200, 20);
                champs[i].Name = "textBox" + i;
                this.Controls.Add(l);
                this.Controls.Add(champs[i]);
            }
            this.button_ok = new Button();
            this.button_annuler = new Button();
            this.button_ok.Location = new Point(155, 15 + 30 * libelles.Length);
            this.button_ok.Text = "OK";
            this.button_ok.Name = "button_ok";
            this.button_ok.Click += new EventHandler(this.button_ok_Click);
            this.button_annuler.Location = new Point(240, 15 + 30 * libelles.Length);
            this.button_annuler.Text = "Annuler";
            this.button_annuler.Name = "button_annuler";
            this.button_annuler.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.button_annuler);
            this.ClientSize = new Size(375, 55 + 30 * libelles.Length);
            this.Name = "Form_saisie";
        }
    }
}
