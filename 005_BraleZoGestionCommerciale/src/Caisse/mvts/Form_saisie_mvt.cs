/*
 * Gives each cash-movement entry window its common layout and validation flow. A subclass builds
 * its own fields and hands them to Disposer from its InitializeComponent, and Disposer creates the
 * title, amount, label and buttons around them. Remplir fills a subclass's drop-down lists from a
 * query. On Valider, the subclass's Controler runs first, then the amount and label check, and
 * then the subclass builds the movement through Mouvement. The form saves that movement and closes
 * itself with OK only when saving succeeds, while Annuler and Escape close it with Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.mvts
{
    /// <summary>
    /// Ce que les saisies d'un mouvement de caisse à montant et libellé partagent : titre, montant,
    /// libellé (25 caractères), Valider / Annuler (Échap), contrôle du montant et du libellé, puis
    /// le mouvement (Class_mvt_caisse) que la fenêtre construit, enregistré.
    /// </summary>
    public abstract class Form_saisie_mvt : Form
    {
        /// <summary>
        /// These are the cash register and sub-register the window posts to; they are fixed at
        /// construction and read by subclasses when they build the movement.
        /// </summary>
        protected int caisse;
        protected int sous_caisse;

        protected Label titre_label;
        protected Label montant_label;
        protected TextBox montant_textBox;
        protected Label lib_label;
        protected TextBox lib_textBox;
        protected Button valider_button;
        protected Button annuler_button;

        protected Form_saisie_mvt(int caisse, int sous_caisse)
        {
            this.caisse = caisse;
            this.sous_caisse = sous_caisse;
        }

        /// <summary>
        /// Remplit la liste déroulante de la requête ; faux (après le message vide) quand elle ne
        /// rend rien. preparer complète la table avant l'affichage.
        /// </summary>
        protected static bool Remplir(ComboBox c, string requete, string affiche, string valeur, string vide, Action<DataTable> preparer)
        {
            try
            {
                // Each call builds its own ClassBD from the current connection settings.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = requete;
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // An empty result stops here with the caller's message, so nothing is bound to the
                // list.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show(vide);
                    return false;
                }
                // preparer runs before binding, so a column it adds can serve as the display or
                // value member.
                if (preparer != null) preparer(dt);
                c.DisplayMember = affiche;
                c.ValueMember = valeur;
                // DisplayMember and ValueMember are set before DataSource so the list binds
                // directly to the intended columns.
                c.DataSource = dt;
                return true;
            }
            catch (Exception ex)
            {
                // Errors are logged and reported as false, which the refund window treats like an
                // empty list by disposing itself.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>contrôle propre à la fenêtre, avant celui du montant</summary>
        protected virtual bool Controler()
        {
            return true;
        }

        /// <summary>mouvement à enregistrer, null pour ne rien enregistrer</summary>
        protected abstract Class_mvt_caisse Mouvement(decimal montant);

        private void Valider()
        {
            try
            {
                // A failed subclass check stops validation before the amount is even parsed.
                if (!Controler()) return;
                decimal montant;
                if (!Mvts_caisse.Montant_libelle(montant_textBox, lib_textBox, out montant)) return;
                Class_mvt_caisse mvt = Mouvement(montant);
                // A null movement or a failed save leaves the window open with its entries, so the
                // user can correct them and try again.
                if (mvt != null && mvt.Enregistrer())
                {
                    // DialogResult is set before Dispose so the caller sees OK.
                    this.DialogResult = DialogResult.OK;
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Annuler()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Dispose();
        }

        /// <summary>
        /// Met la fenêtre en place : titre en haut, les champs de la fenêtre, puis montant, libellé
        /// et boutons.
        /// </summary>
        protected void Disposer(string titre, string texte, string nom, params Control[] champs)
        {
            // Every shared control is created here, so a subclass must call Disposer before it
            // touches lib_textBox or montant_textBox.
            this.titre_label = new Label();
            this.montant_label = new Label();
            this.montant_textBox = new TextBox();
            this.lib_label = new Label();
            this.lib_textBox = new TextBox();
            this.valider_button = new Button();
            this.annuler_button = new Button();
            this.SuspendLayout();
            this.titre_label.Dock = DockStyle.Top;
            this.titre_label.Height = 40;
            this.titre_label.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold);
            this.titre_label.Text = titre;
            this.titre_label.TextAlign = ContentAlignment.MiddleLeft;
            this.montant_label.Text = "Montant :";
            // Subclass fields sit between the 40-pixel title and this row at y 116; the refund
            // window places its own at y 50 and 84.
            this.montant_label.Location = new Point(12, 116);
            this.montant_label.Size = new Size(100, 22);
            this.montant_textBox.Location = new Point(130, 114);
            this.montant_textBox.Size = new Size(120, 24);
            this.montant_textBox.TextAlign = HorizontalAlignment.Right;
            this.lib_label.Text = "Libellé :";
            this.lib_label.Location = new Point(12, 148);
            this.lib_label.Size = new Size(100, 22);
            this.lib_textBox.Location = new Point(130, 146);
            this.lib_textBox.Size = new Size(330, 24);
            // This limits only what the user types; subclasses cut text they set from code to 25
            // themselves.
            this.lib_textBox.MaxLength = 25;
            this.valider_button.Text = "Valider";
            this.valider_button.Location = new Point(130, 190);
            this.valider_button.Size = new Size(116, 30);
            this.valider_button.Click += (s, e) => Valider();
            this.annuler_button.Text = "Annuler";
            this.annuler_button.Location = new Point(280, 190);
            this.annuler_button.Size = new Size(116, 30);
            this.annuler_button.Click += (s, e) => Annuler();
            this.ClientSize = new Size(480, 235);
            this.Controls.Add(this.titre_label);
            this.Controls.AddRange(champs);
            this.Controls.AddRange(new Control[] { this.montant_label, this.montant_textBox, this.lib_label, this.lib_textBox, this.valider_button, this.annuler_button });
            // KeyPreview lets the form see Escape before the focused control does, so Escape
            // cancels from any field.
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Annuler(); };
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = texte;
            this.Name = nom;
            this.ResumeLayout(false);
        }
    }
}
