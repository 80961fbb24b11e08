/*
 * A small dialog that edits a label, a delivery date and an order state picked from a fixed list.
 * Callers build it, optionally with starting values, show it, and after an OK result read back the
 * public fields libelle, etat and _date_liv. On Load, Raz copies those fields into the controls,
 * and Valider copies the controls back before closing with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class Form_date_liv_libelle_etat_bc : Form
    {
        /// <summary>
        /// Both constructors set this; Raz displays it and Valider stores only its date part.
        /// </summary>
        public DateTime _date_liv;
        public int etat;

        public Form_date_liv_libelle_etat_bc()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            _date_liv = DateTime.Today;

            this.ActiveControl = ultraDateTimeEditor1;
        }


        /// <summary>
        /// Static list shared by every instance; etat holds one of its num_etat values, for example
        /// 50 for "EN PREPARATION".
        /// </summary>
        public static List<Etat_Bon_Commande> Liste_Etat = new List<Etat_Bon_Commande>() { new Etat_Bon_Commande(100, "BROUILLON"),
                                                                                           new Etat_Bon_Commande(50,"EN PREPARATION"),
                                                                                           new Etat_Bon_Commande(10, "TERMINE") };
        public string libelle = "";

        public Form_date_liv_libelle_etat_bc(string lib, int etat, DateTime liv)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            _date_liv = liv;
            // Raz sets the editor again from _date_liv on Load.
            ultraDateTimeEditor1.Value = liv;
            libelle = lib;
            this.etat = etat;

            this.ActiveControl = ultraDateTimeEditor1;

        }

        private void Raz()
        {
            try
            {
                //etat
                etat_comboBox1.ValueMember = "num_etat";
                etat_comboBox1.DisplayMember = "lib_etat";
                // Members are set before DataSource so SelectedValue yields the num_etat int
                // rather than the whole object.
                etat_comboBox1.DataSource = Liste_Etat;

                //date
                ultraDateTimeEditor1.DateTime = _date_liv;

                //libelle
                libelle_textBox1.Text = libelle;

                //etat

                if (etat != 0)
                {
                    // When etat is 0, no state is preset and the first bound item, BROUILLON,
                    // stays selected.
                    etat_comboBox1.SelectedValue = etat;
                }

                this.ActiveControl = libelle_textBox1;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }



        private void Valider()
        {
            libelle = libelle_textBox1.Text.Trim();
            // A null SelectedValue converts to 0.
            etat = Convert.ToInt32(etat_comboBox1.SelectedValue);

            _date_liv = ultraDateTimeEditor1.DateTime.Date;
            // Setting DialogResult closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves to the next control; the text box and the combo box share this
                // handler.
                SendKeys.Send("{TAB}");
            }
        }

        private void Form_date_liv_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void Form_date_liv_libelle_etat_bc_Load(object sender, EventArgs e)
        {
            Raz();
        }
    }

    /// <summary>
    /// The property names must match the ValueMember and DisplayMember strings in Raz.
    /// </summary>
    public class Etat_Bon_Commande
    {
        public int num_etat { get; set; }
        public string lib_etat { get; set; }

        public Etat_Bon_Commande(int num, string lib)
        {
            num_etat = num;
            lib_etat = lib;
        }

    }
}
