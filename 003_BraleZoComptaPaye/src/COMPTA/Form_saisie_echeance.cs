/*
 * Records one supplier payment due date as a new row in the echeancier table and closes with
 * DialogResult OK, or with Cancel. The two invoice constructors copy the invoice values into the
 * detail panel and then hide it, while the parameterless constructor leaves that panel visible for
 * free entry. valider checks ultraPanel1.Visible to decide whether the amount, supplier and
 * invoice date come from the panel controls or from the values captured at construction. The Enter
 * key moves focus from field to field, ending on the validate button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Variables;
using BraleZo.RecupErreur;
using Infragistics.Win.Printing;
using BraleZo.ComptaPaye.COMPTA;
using BraleZo.BD;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Drawing.Printing;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.UltraWinCalcManager;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinMaskedEdit;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_saisie_echeance : Form
    {
        /// <summary>
        /// Set only by the invoice constructors and read by valider when the detail panel is
        /// hidden; in the free-entry case they keep their defaults.
        /// </summary>
        int _fourn_id = 0;
        string _fourn_lib = "";
		DateTime _date_fac;
		string _ref_fac = "";
		int _num_fac;
		decimal _montant;
		/// <summary>
		/// Invoice constructor that proposes a due date from the supplier's payment delay. The user
		/// fills in only the due date, the mode and the bank.
		/// </summary>
		public Form_saisie_echeance(decimal montant, int fourn_id, string fourn_lib, DateTime date_fac, string ref_fac, int num_enregistrement)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _fourn_id = fourn_id;
            _fourn_lib = fourn_lib;
			_date_fac = date_fac;
			_ref_fac = ref_fac;
			_num_fac = num_enregistrement;
			_montant = montant;
			// The supplier and bank tables are filled before any SelectedValue is assigned,
			// because a combo bound to an empty list cannot hold a selection.
			fournisseurTableAdapter.FillByNull(gestion_comm.fournisseur);
          bANQUE_societeTableAdapter.FillBynom_complet(gestion_comm.BANQUE_societe);
          fourn_comboBox1.SelectedValue = _fourn_id;
		   date_fac_ultraDateTimeEditor1.DateTime = _date_fac;
		   ref_fac_ultraTextEditor1.Text = _ref_fac;
		   num_enr_ultraMaskedEdit1.Value = _num_fac;
		   mt_ultraMaskedEdit1.Value = _montant;
            // The editor's MinValue is today, so a due date in the past is not accepted.
            date_echeance_ultraMaskedEdit2.MinValue = DateTime.Today;
            banque_comboBox1.SelectedItem = null;
            fourn_comboBox1.SelectedItem = null;
            // The panel's height is taken off the form before the panel is hidden. The
            // bottom-docked button bar then moves up instead of leaving an empty band.
            this.Height -= ultraPanel1.Height;
           
           
            ultraPanel1.Hide();

          Class_fournisseur fz = new Class_fournisseur(_fourn_id);
            if (fz.delai_reglement > 0)
            {
            delai_et_mode_ultraLabel10.Text = fz.nom + " : délai de règlement de :" + fz.delai_reglement.ToString() + " Jours  ";
            // Due date = invoice date + delay, for example an invoice dated 10 March with a 30-day
            // delay gives 9 April.
            date_echeance_ultraMaskedEdit2.Value = date_fac.AddDays(fz.delai_reglement);
                if (fz.mode_reglement.Trim() != "")
                {
                    // The code is upper-cased, so "c" also matches. Only C, P, T and V are mapped,
                    // and the fifth list entry (LCR) has no code here. An unknown code shows a
                    // message and leaves the mode unselected, so valider will refuse to save until
                    // the user picks one.
                    switch (fz.mode_reglement.ToUpper())
                    {
                        case "C": mode_comboBox1.SelectedIndex=0; break;
                        case "P": mode_comboBox1.SelectedIndex=1; break;
                        case "T": mode_comboBox1.SelectedIndex=2; break;
                        case "V": mode_comboBox1.SelectedIndex=3; break;
                        default: MessageBox.Show("Code Mode de règlement fiche fournisseur: " + fz.mode_reglement.Trim() + " non prévu !"); break;
                    }
                    // Built from the combo's text after the switch, so an unmatched code leaves
                    // the text after the colon empty.
                    delai_et_mode_ultraLabel10.Text  += "\nMode de règleemnt prévu : " + mode_comboBox1.Text;
                }               
               
            }
            
            this.ActiveControl = date_echeance_ultraMaskedEdit2;
        }

        /// <summary>
        /// Constructor for an existing due date: same setup as the invoice constructor, but the
        /// caller supplies the due date and the payment mode code. Focus goes to the bank, since
        /// the date and the mode are already filled.
        /// </summary>
        public Form_saisie_echeance(decimal montant, int fourn_id, string fourn_lib, DateTime date_fac, string ref_fac, int num_enregistrement, DateTime date_ech,string moder)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _fourn_id = fourn_id;
            _fourn_lib = fourn_lib;
            _date_fac = date_fac;
            _ref_fac = ref_fac;
            _num_fac = num_enregistrement;
            _montant = montant;
            fournisseurTableAdapter.FillByNull(gestion_comm.fournisseur);

            bANQUE_societeTableAdapter.FillBynom_complet(gestion_comm.BANQUE_societe);
            fourn_comboBox1.SelectedValue = _fourn_id;
            date_fac_ultraDateTimeEditor1.DateTime = _date_fac;
            ref_fac_ultraTextEditor1.Text = _ref_fac;
            num_enr_ultraMaskedEdit1.Value = _num_fac;
            mt_ultraMaskedEdit1.Value = _montant;
            date_echeance_ultraMaskedEdit2.MinValue = DateTime.Today;
            // This caller-supplied due date is kept even when the supplier has a positive payment
            // delay.
            date_echeance_ultraMaskedEdit2.Value  = date_ech;
            banque_comboBox1.SelectedItem = null;
            fourn_comboBox1.SelectedItem = null;
            this.Height -= ultraPanel1.Height;


            ultraPanel1.Hide();

            Class_fournisseur fz = new Class_fournisseur(_fourn_id);

            if (fz.delai_reglement > 0)
            {
                delai_et_mode_ultraLabel10.Text = fz.nom + " : délai de règlement de :" + fz.delai_reglement.ToString() + " Jours  ";
                date_echeance_ultraMaskedEdit2.Value = date_ech;
                if (fz.mode_reglement.Trim() != "")
                {
                    switch (fz.mode_reglement.ToUpper())
                    {
                        case "C":
                            mode_comboBox1.SelectedIndex = 0;
                            break;
                        case "P":
                            mode_comboBox1.SelectedIndex = 1;
                            break;
                        case "T":
                            mode_comboBox1.SelectedIndex = 2;
                            break;
                        case "V":
                            mode_comboBox1.SelectedIndex = 3;
                            break;
                        default:
                            MessageBox.Show("Code Mode de règlement fiche fournisseur: " + fz.mode_reglement.Trim() + " non prévu !");
                            break;
                    }
                    delai_et_mode_ultraLabel10.Text += "\nMode de règlement prévu : " + mode_comboBox1.Text;
                }

            }
            // Runs after the supplier defaults, so the caller's mode code replaces any mode chosen
            // from the supplier record. The same letters C, P, T and V are accepted.
            switch (moder)
            {
                case "C":
                    mode_comboBox1.SelectedIndex = 0;
                    break;
                case "P":
                    mode_comboBox1.SelectedIndex = 1;
                    break;
                case "T":
                    mode_comboBox1.SelectedIndex = 2;
                    break;
                case "V":
                    mode_comboBox1.SelectedIndex = 3;
                    break;
                default:
                    MessageBox.Show("Code Mode de règlement : " + moder.Trim() + " non prévu !");
                    break;
            }



            this.ActiveControl = banque_comboBox1;
        }


        /// <summary>
        /// Free-entry constructor. It loads the supplier list with Fill and does not hide
        /// ultraPanel1, so valider takes every value from the panel controls.
        /// </summary>
        public Form_saisie_echeance()
        {
            InitializeComponent();
            
            fournisseurTableAdapter.Fill(gestion_comm.fournisseur);
            

            bANQUE_societeTableAdapter.FillBynom_complet(gestion_comm.BANQUE_societe);
            date_echeance_ultraMaskedEdit2.MinValue = DateTime.Today;
            banque_comboBox1.SelectedItem = null;
            fourn_comboBox1.SelectedItem = null;
            this.ActiveControl = date_echeance_ultraMaskedEdit2;
        }

        /// <summary>
        /// Disposing a form shown with ShowDialog ends the dialog, and the caller then reads
        /// DialogResult.
        /// </summary>
        void annuler()
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Dispose();

        }

        /// <summary>
        /// Builds one insert for echeancier. Any exception, such as an unreadable due date, a
        /// failed query or a conversion error, is reported through ClassErreur and leaves the
        /// dialog open. The finally block closes the connection on every path, including the early
        /// return.
        /// </summary>
        void valider()
        {
            ClassBD mabd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                // An empty or incomplete mask makes this conversion throw, which sends control to
                // the catch block before anything is written.
                DateTime m_date = Convert.ToDateTime(date_echeance_ultraMaskedEdit2.Value);
                // This check runs before the connection is opened, so a missing mode costs no
                // database round trip.
                if (mode_comboBox1.SelectedItem==null) 
                {
                    MessageBox.Show("Vous devez choisir un mode de règlement !");
                    mode_comboBox1.Focus() ;
                    return;
                }
               

                mabd.Cmd.Connection.Open();
                // Each agency owns a block of one million ids, for example ag_id 3 gives ids above
                // 3000000 and below 4000000. The new id is the block's current maximum + 1. With
                // an empty block MAX returns DBNull, Convert.ToInt32 throws, and the fallback
                // gives the first id, 3000001.
                int iddepart = Class_agence.ag_id * 1000000;
                mabd.AjouterParam("@id1", iddepart);
                mabd.AjouterParam("@id2", iddepart + 1000000);
                mabd.Cmd.CommandText = "select max(ech_id) from echeancier where ech_id>@id1 and ech_id<@id2 ";
                int newid = iddepart + 1;
                try
                { newid = Convert.ToInt32(mabd.Cmd.ExecuteScalar()) + 1; }
                catch (Exception)
                { newid = iddepart + 1; }


                // Parameters are added to the same command after its text is replaced. @id1 and
                // @id2 stay in the collection but are not named by the insert.
                mabd.Cmd.CommandText = "insert into echeancier "
                    + " (ech_montant,ech_id,ech_date,ech_fourn,ech_lib_fourn,ech_date_fac,  ech_num_fac,ech_ref_fac,ech_modp,ech_banq_id,ech_banq_lib) "
                    + " values (@ech_montant,@ech_id,@ech_date,@ech_fourn,@ech_lib_fourn,@ech_date_fac,  @ech_num_fac,@ech_ref_fac,@ech_modp,@ech_banq_id,@ech_banq_lib) ";
                mabd.AjouterParam("@ech_id", newid);

				// The panel is visible only after the parameterless constructor, so this branch is
				// the free-entry case.
				if (ultraPanel1.Visible)
				{

					mabd.AjouterParam("@ech_montant", Convert.ToDecimal(mt_ultraMaskedEdit1.Value));

					if (fourn_comboBox1.SelectedItem==null)
					 {
                         mabd.AjouterParam("@ech_fourn", DBNull.Value);
                        
                    }
					 else
					 {
						 // The supplier id is converted to Int16; a value above 32767 throws
						 // OverflowException and is handled by the outer catch.
						 mabd.AjouterParam("@ech_fourn", Convert.ToInt16(fourn_comboBox1.SelectedValue));

					 }
						// Truncated to 30 characters, the same as the editor's MaxLength.
						mabd.AjouterParam("@ech_lib_fourn",lib_fourn_ultraTextEditor1.Text.Substring(0, Math.Min(30, lib_fourn_ultraTextEditor1.Text.Length)));
		
				

					mabd.AjouterParam("@ech_date_fac",date_fac_ultraDateTimeEditor1.DateTime.Date);

					// A blank record number is stored as 0 instead of converting an empty mask.
					if(num_enr_ultraMaskedEdit1.Text.Trim().Length==0)
					{
						mabd.AjouterParam("@ech_num_fac", 0);
					}
					else
					{
						mabd.AjouterParam("@ech_num_fac", Convert.ToInt32( num_enr_ultraMaskedEdit1.Value));						
					}

					if(ref_fac_ultraTextEditor1.Text.Trim().Length==0)
					{
						mabd.AjouterParam("@ech_ref_fac", "");
					}
					else
					{
						// The reference is cut to 4 characters, matching the editor's MaxLength.
						mabd.AjouterParam("@ech_ref_fac", ref_fac_ultraTextEditor1.Text.Substring(0, Math.Min(4, ref_fac_ultraTextEditor1.Text.Length)));
					}

				}
				else
				{
					// Hidden-panel case: the amount, supplier and invoice date come from the
					// constructor fields. The record number and the reference are still read from
					// the controls the constructor prefilled.
					mabd.AjouterParam("@ech_montant",_montant);

					

					mabd.AjouterParam("@ech_fourn",_fourn_id);

					mabd.AjouterParam("@ech_lib_fourn",_fourn_lib.Substring(0, Math.Min(30, _fourn_lib.Length)));
			

					mabd.AjouterParam("@ech_date_fac",_date_fac);

					if(num_enr_ultraMaskedEdit1.Text.Trim().Length==0)
					{
						mabd.AjouterParam("@ech_num_fac", 0);
					}
					else
					{
						mabd.AjouterParam("@ech_num_fac", Convert.ToInt32( num_enr_ultraMaskedEdit1.Value));						
					}

					if(ref_fac_ultraTextEditor1.Text.Trim().Length==0)
					{
						mabd.AjouterParam("@ech_ref_fac", "");
					}
					else
					{
						mabd.AjouterParam("@ech_ref_fac", ref_fac_ultraTextEditor1.Text.Substring(0, Math.Min(4, ref_fac_ultraTextEditor1.Text.Length)));
					}
				}

				mabd.AjouterParam("@ech_date", m_date.Date);


                // Stores the first letter of the list entry upper-cased: "Chèque" gives C and
                // "LCR" gives L.
                mabd.AjouterParam("@ech_modp", mode_comboBox1.SelectedItem.ToString().Substring(0, 1).ToUpper());
                // With no bank selected the id is NULL and the label is empty. Otherwise the label
                // is cut to 20 characters.
                mabd.AjouterParam("@ech_banq_id", DBNull.Value);
                mabd.AjouterParam("@ech_banq_lib", "");
                if (banque_comboBox1.SelectedItem != null)
                {
                    mabd.Cmd.Parameters["@ech_banq_id"].Value = Convert.ToInt32(banque_comboBox1.SelectedValue);
                    mabd.Cmd.Parameters["@ech_banq_lib"].Value = banque_comboBox1.Text.Substring(0, Math.Min(20, banque_comboBox1.Text.Length));
                }

                mabd.Cmd.ExecuteNonQuery();

                // Reached only after ExecuteNonQuery succeeds, so OK means the row was inserted.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Dispose();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                mabd.Cmd.Connection.Close();

            }
        }
    

		private void Form_saisie_echeance_Load(object sender, EventArgs e)
		{

		}

        /// <summary>
        /// Each Enter handler moves focus to the next field in the same order as the form layout.
        /// </summary>
        private void date_echeance_ultraMaskedEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mode_comboBox1.Focus();
            }
        }

        private void mode_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                banque_comboBox1.Focus();
            }
        }

        private void banque_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
				// When the detail panel is hidden, Enter on the bank skips straight to the
				// validate button.
				if (ultraPanel1.Visible)
				{
                    fourn_comboBox1.Focus();
				}
				else
				{
                    valid_ultraButton1.Focus();
				}
            }
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            valider();
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            annuler();
        }

        private void fourn_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return )
            {
                mt_ultraMaskedEdit1.Focus();
            }
        }

        private void mt_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return )
            {
                date_fac_ultraDateTimeEditor1.Focus(); 
            }

        }

        private void date_fac_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ref_fac_ultraTextEditor1.Focus();
            }

        }

        private void ref_fac_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                num_enr_ultraMaskedEdit1.Focus();
            }
        }

        private void num_enr_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                valid_ultraButton1.Focus();
            }
        }

		/// <summary>
		/// Copies the chosen supplier name into the free label, which the user can still edit
		/// afterwards. Any error here is reported and does not stop the form.
		/// </summary>
		private void fourn_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				lib_fourn_ultraTextEditor1.Text = fourn_comboBox1.Text;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj );
			}
		}

    }
}
