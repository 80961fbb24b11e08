/*
 * Shows in a label the v_caisse value of the sale rows whose v_fac matches the invoice number
 * passed to the constructor, loading it once during construction.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using System;
using System.Data;
using System.Windows.Forms;


namespace BraleZo.GestionCommerciale.clients
{
    public partial class Form_voir_caisse_fac : Form
    {
        private int _fac_num;
        public Form_voir_caisse_fac(int fac_num)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _fac_num = fac_num;
            charger();
        }
        private void charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select v_caisse from vente where v_fac=@fac";
                bd.AjouterParam("@fac", _fac_num);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // When several rows match, the last one read sets the label; with none, the label
                // stays unchanged.
                foreach (DataRow dr in dt.Rows)
                {
                    caisse_ultraLabel1.Text = dr["v_caisse"].ToString();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the form still opens.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }
    }
}
