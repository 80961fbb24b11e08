using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.mibenix
{
    /// <summary>
    /// Ce que les saisies d'un document d'envoi (packing list, bill of entry) partagent : n°, date,
    /// commentaire, bouton Enregistrer, et l'enregistrement en une transaction (document créé à
    /// max+1 quand il est nouveau, puis ses champs et ses lignes écrits par la fenêtre).
    /// </summary>
    public abstract class FormSaisieEntete : Form
    {
        protected int _id;
        private readonly string table;
        private readonly string cle;
        private readonly string message_numero;
        private readonly string message_enregistre;

        protected System.ComponentModel.IContainer components;
        protected TextBox numero_textBox;
        protected DateTimePicker date_dateTimePicker;
        protected TextBox commentaire_textBox;
        protected UltraButton enr_ultraButton;

        /// <param name="id">document à modifier (clé de la table), 0 : nouveau</param>
        protected FormSaisieEntete(int id, string table, string cle, string message_numero, string message_enregistre)
        {
            _id = id;
            this.table = table;
            this.cle = cle;
            this.message_numero = message_numero;
            this.message_enregistre = message_enregistre;
        }

        protected static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>
        /// Lecture à l'ouverture : la liste déroulante (rien de choisi), les grilles (grilles, @id
        /// posé), puis pour un document existant son n°, sa date, le choix de la liste
        /// (prefixe + colonne), le reste (lire), son commentaire ; le titre prend le n°.
        /// </summary>
        protected void Charger(ComboBox c, string requete, string affiche, string valeur, string prefixe, string colonne, Action<ClassBD> grilles, Action<DataRow> lire)
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.Cmd.CommandText = requete;
                DataTable liste = new DataTable();
                bd.DataAdapter.Fill(liste);
                c.DisplayMember = affiche;
                c.ValueMember = valeur;
                c.DataSource = liste;
                c.SelectedIndex = -1;
                bd.AjouterParam("@id", _id);
                grilles(bd);
                if (_id > 0)
                {
                    bd.Cmd.CommandText = "select * from " + table + " where " + cle + "=@id";
                    DataTable t = new DataTable();
                    bd.DataAdapter.Fill(t);
                    if (t.Rows.Count > 0)
                    {
                        DataRow r = t.Rows[0];
                        numero_textBox.Text = r[prefixe + "numero"].ToString().Trim();
                        if (r[prefixe + "date"] != DBNull.Value) date_dateTimePicker.Value = Convert.ToDateTime(r[prefixe + "date"]);
                        if (r[prefixe + colonne] != DBNull.Value) c.SelectedValue = Convert.ToInt32(r[prefixe + colonne]);
                        if (lire != null) lire(r);
                        commentaire_textBox.Text = r[prefixe + "commentaire"].ToString().Trim();
                        this.Text = this.Text + " " + numero_textBox.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// article de la référence de la ligne (ou de son n°) ; 0, après annulation de la
        /// transaction et un message, quand il n'existe pas
        /// </summary>
        protected static int Article(ClassBD bd, DataRow r)
        {
            string reference = r["reference"].ToString().Trim();
            bd.AjouterParam("@ref", reference);
            int n;
            bd.AjouterParam("@art_num", int.TryParse(reference, out n) ? n : -1);
            bd.Cmd.CommandText = "select top 1 ra_art from ref_article where ra_ref=@ref union all select art_id from article where art_id=@art_num";
            object o = bd.Cmd.ExecuteScalar();
            int art = o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
            if (art == 0)
            {
                bd.Trans.Rollback();
                MessageBox.Show("Référence inconnue : " + r["reference"]);
            }
            return art;
        }

        /// <summary>libellé à (x, y+3) de la largeur donnée, le champ juste à sa droite</summary>
        protected static void Champ(Panel p, string texte, int x, int largeur_lib, int y, Control c, int largeur)
        {
            p.Controls.Add(new Label { Text = texte, Location = new Point(x, y + 3), Size = new Size(largeur_lib, 20) });
            c.Location = new Point(x + largeur_lib + 2, y);
            c.Size = new Size(largeur, 24);
            p.Controls.Add(c);
        }

        /// <summary>
        /// Panneau du haut : n°, date, puis le champ de la fenêtre (liste déroulante) sur la première
        /// ligne ; la fenêtre place la deuxième ligne, dont le bouton Enregistrer.
        /// </summary>
        protected Panel Entete(string texte, ComboBox c, int largeur)
        {
            this.numero_textBox = new TextBox();
            this.date_dateTimePicker = new DateTimePicker();
            this.commentaire_textBox = new TextBox();
            this.enr_ultraButton = new UltraButton();
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 80 };
            Champ(haut, "N°", 8, 30, 10, this.numero_textBox, 140);
            Champ(haut, "Date", 190, 40, 10, this.date_dateTimePicker, 180);
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            Champ(haut, texte, 422, 80, 10, c, largeur);
            this.enr_ultraButton.Size = new Size(120, 34);
            this.enr_ultraButton.Text = "Enregistrer";
            this.enr_ultraButton.Click += (s, e) => Enregistrer();
            return haut;
        }

        /// <summary>grilles validées (UpdateData) avant l'enregistrement</summary>
        protected abstract void ValiderGrilles();

        /// <summary>
        /// Champs et lignes du document @id, dans la transaction de bd ; faux (après annulation de
        /// la transaction et un message) quand une ligne est refusée.
        /// </summary>
        protected abstract bool EnregistrerDocument(ClassBD bd);

        private void Enregistrer()
        {
            ValiderGrilles();
            if (numero_textBox.Text.Trim() == "")
            {
                MessageBox.Show(message_numero);
                return;
            }
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                int id = _id;
                if (id == 0)
                {
                    bd.Cmd.CommandText = "select isnull(max(" + cle + "),0)+1 from " + table;
                    id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                    bd.AjouterParam("@id", id);
                    bd.Cmd.CommandText = "insert into " + table + " (" + cle + ") values (@id)";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.AjouterParam("@id", id);
                if (!EnregistrerDocument(bd)) return;
                bd.Trans.Commit();
                _id = id;
                MessageBox.Show(message_enregistre);
                this.Close();
            }
            catch (Exception ex)
            {
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
