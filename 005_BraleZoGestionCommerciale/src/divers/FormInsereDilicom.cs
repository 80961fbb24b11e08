/*
 * Fills the dilicom_livres table with two million generated book rows when the button is clicked.
 * Enregistrer opens a connection through ClassBD and runs the whole batch in one transaction. It
 * reuses a single insert command with a fixed price, publisher and author, then commits once at
 * the end. Database errors roll the batch back, and finally closes the connection on every path.
 */
using BraleZo.BD;
using System;
using System.Data.Common;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers

{
    public partial class FormInsereDilicom : Form
    {
        public FormInsereDilicom()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Returns true after the commit and false when an exception was logged; button1_Click
        /// ignores this result.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
            Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                bd.Cmd.Connection.Open();
                // Every insert runs inside this one transaction, so no row is kept unless the
                // single Commit is reached.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

             
                bd.Cmd.CommandText = "insert into dilicom_livres (ean13,prix_ttc,libelle_standard,editeur,auteur) " +
                "values (@ean13,@prix_ttc,@libelle_standard,@editeur,@auteur)";
                bd.AjouterParam("@prix_ttc", 25);
                bd.AjouterParam("@editeur", "mon editeur");
                bd.AjouterParam("@auteur", "mon auteur");

                // insere 

                int x = 2000000;


                while (x > 0)
                {
                    // x counts down from 2000000 to 1, so the codes run from 8999998000000 up to
                    // 8999999999999, each 13 digits long and distinct.
                    string val = (9000000000000 - x).ToString() ;
                    bd.AjouterParam("@ean13", val);
                    bd.AjouterParam("@libelle_standard", "lib " + val);
                    x--;


                    bd.Cmd.ExecuteNonQuery();
                }
               

               
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }


            catch (DbException ex)
            {
                // The null check covers a failure in Open, which happens before any transaction
                // exists.
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                ComptaPaye.Class_societe._nom_courant + " " + Class_var._numVersion);
                return false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                ComptaPaye.Class_societe._nom_courant + " " + Class_var._numVersion);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }
    }
}
