/*
 * Times a single scalar query against the database and shows the elapsed seconds in a message box.
 * The constructor calls Enregistrer right after InitializeComponent, so the query and both message
 * boxes run while the form is being built, before it is shown. The connection uses the Class_var
 * settings and is closed in the finally on every path, and failures are logged through
 * ClassErreur.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.DIVERS
{
    public class Form_test_id : Form
    {
        private IContainer components;

        public Form_test_id()
        {
            InitializeComponent();
            Enregistrer();
        }

        public bool Enregistrer()
        {
            BD.ClassBD bd =
                    new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                        Class_var.Get_instance());

            try
            {
                bd.Cmd.Connection.Open();
                MessageBox.Show("debut 1");
                System.DateTime start = System.DateTime.Now;
              
                bd.Cmd.CommandText = "select max(t1) from table_1";
                // The unboxing cast needs the scalar to be a boxed long. A NULL max from an empty
                // table comes back as DBNull, so the cast throws and the general catch handles it.
                long result = (long)bd.Cmd.ExecuteScalar();

                System.DateTime end = System.DateTime.Now;
                
               
               

                MessageBox.Show("Enregistrement effectué avec succès! " + (end - start).TotalSeconds);
                return true;
            }

            catch (DbException e)
            {
              
                RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

            catch (Exception e2)
            {
                RecupErreur.ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form_test_id";
        }
    }
}
