using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.clients.client_fac_periodique
{
    /// <summary>
    /// Ce que les fenêtres des clients à facturation périodique partagent : connexion à la base,
    /// lecture d'une requête, travail sur une connexion ouverte ou dans une transaction (erreur
    /// rapportée, transaction annulée), champ libellé de la barre de saisie.
    /// </summary>
    public class Form_cli_period : Form
    {
        protected System.ComponentModel.IContainer components;

        protected static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>table rendue par la requête de bd (Cmd)</summary>
        protected static DataTable Lire(ClassBD bd)
        {
            DataTable t = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(t);
            return t;
        }

        /// <summary>
        /// travail sur une connexion ouverte ; une erreur est rapportée (et la transaction ouverte
        /// annulée), le résultat est alors faux
        /// </summary>
        protected static bool Connecte(Func<ClassBD, bool> travail)
        {
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                return travail(bd);
            }
            catch (Exception ex)
            {
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// travail dans une transaction (utilisateur courant chargé quand util est vrai), validée
        /// quand il rend vrai ; quand il rend faux, il a lui-même annulé la transaction
        /// </summary>
        protected static bool EnTransaction(Func<ClassBD, bool> travail, bool util = true)
        {
            return Connecte(bd =>
            {
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                if (util) ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                if (!travail(bd)) return false;
                bd.Trans.Commit();
                return true;
            });
        }

        /// <summary>
        /// une facture (type F, à la date) par client choisi (colonne client), de la seule ligne que
        /// ligne rend (désignation, famille, HT, taux) ; le nombre de factures est annoncé
        /// </summary>
        protected static void FacturerClients(DataRow[] choisis, DateTime date, Func<DataRow, object[]> ligne)
        {
            if (EnTransaction(bd =>
            {
                foreach (DataRow r in choisis)
                {
                    DataTable lignes = FormSaisieFacCliPeriod.NouvellesLignes();
                    lignes.Rows.Add(ligne(r));
                    FormSaisieFacCliPeriod.CreerFacture(bd, Convert.ToInt32(r["client"]), date, "F", lignes);
                }
                return true;
            }))
                MessageBox.Show(choisis.Length + " facture(s) enregistrée(s).");
        }

        /// <summary>libellé à (x, y+3) de la largeur donnée, le champ juste à sa droite</summary>
        protected static void Champ(Panel p, string texte, int x, int largeur_lib, int y, Control c, int largeur)
        {
            p.Controls.Add(new Label { Text = texte, Location = new Point(x, y + 3), Size = new Size(largeur_lib, 20) });
            c.Location = new Point(x + largeur_lib + 2, y);
            c.Size = new Size(largeur, 24);
            p.Controls.Add(c);
        }

        /// <summary>bouton de la barre (hauteur 34) à (x, y), qui lance clic</summary>
        protected static void Bouton(Panel p, UltraButton b, string texte, int x, int y, int largeur, Action clic)
        {
            b.Location = new Point(x, y);
            b.Size = new Size(largeur, 34);
            b.Text = texte;
            b.Click += (s, e) => clic();
            p.Controls.Add(b);
        }

        /// <summary>
        /// fin de InitializeComponent : la grille (ultraGrid) remplit la fenêtre, la barre de
        /// boutons à son bord ; nom et titre de la fenêtre
        /// </summary>
        protected void Poser(UltraGrid g, Panel barre, int largeur, int hauteur, string nom, string texte)
        {
            g.Dock = DockStyle.Fill;
            g.Name = "ultraGrid";
            this.ClientSize = new Size(largeur, hauteur);
            this.Controls.Add(g);
            this.Controls.Add(barre);
            this.Name = nom;
            this.Text = texte;
            ((System.ComponentModel.ISupportInitialize)(g)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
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
