using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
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

        /// <summary>libellé à (x, y+3) de la largeur donnée, le champ juste à sa droite</summary>
        protected static void Champ(Panel p, string texte, int x, int largeur_lib, int y, Control c, int largeur)
        {
            p.Controls.Add(new Label { Text = texte, Location = new Point(x, y + 3), Size = new Size(largeur_lib, 20) });
            c.Location = new Point(x + largeur_lib + 2, y);
            c.Size = new Size(largeur, 24);
            p.Controls.Add(c);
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
