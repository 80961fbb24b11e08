/*
 * Lets the user pick a background colour, preview it on the main window and save it to their
 * account. Both buttons read the picker into _coul2 as a packed ARGB integer and copy it to
 * Class_user._coul2. Preview then derives a second colour and applies both to the form, tabbed MDI
 * manager and toolbars given to the constructor. Saving writes the same integer to the user's row
 * without repainting anything, so the new colour shows only after a preview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;

namespace BraleZo.Utilisateur
{
    public class Form_couleur_util : System.Windows.Forms.Form
    {
#region VARIABLES

        /// <summary>
        /// Picked colour as Color.ToArgb() output, e.g. opaque red gives -65536; this integer is
        /// the value stored in the database.
        /// </summary>
        private int _coul2;
        /// <summary>
        /// Window repainted by the preview; when null the preview does nothing.
        /// </summary>
        private Form _f;
        private UltraTabbedMdiManager _tab;
        private UltraToolbarsManager _tool;

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        public Infragistics.Win.Misc.UltraButton apercu_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        #region " INIT "

        public Form_couleur_util(Form f, UltraTabbedMdiManager tab, UltraToolbarsManager tool)
        {
            InitializeComponent();
            _f = f;
            _tool = tool;
            _tab = tab;
        }

        #endregion
 
#region ENREGISTRER

    private void Enregistrer()
        {
            try
            {
                // Color.FromArgb on the integer rebuilds the same colour, so the saved value and
                // the in-memory one match.
                _coul2 = ultraColorPicker1.Color.ToArgb();
                Class_user._coul2 = Color.FromArgb(_coul2);

                BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance()); //appel la classe BD pour les requetes

                try
                {
                    bd.Cmd.Connection.Open(); //Open Connection 
                    // The transaction must be attached to the command before it executes, or the
                    // update runs outside it.
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    bd.Cmd.CommandText = " update utilisateur set util_coul2=@coul2 where util_id=@id";
                    bd.AjouterParam("@id", Class_user._id);
                    bd.AjouterParam("@coul2", _coul2);         
                    bd.Cmd.ExecuteNonQuery();
                    bd.Trans.Commit();
                    MessageBox.Show("Enregistrement effectué avec succès !");
                }
                catch (System.Data.Common.DbException r)
                {
                    // Only database errors roll back; other exceptions are just reported, and the
                    // finally block closes the connection in every case.
                    bd.Trans.Rollback();
                    RecupErreur.ClassErreur.Erreur(r.ToString(), "");
                }
                catch (Exception ex)
                {
                    RecupErreur.ClassErreur.Erreur(ex.ToString(), "");
                }
                finally
                {
                    bd.Cmd.Connection.Close(); //Close Connection
                }
            }
            catch (Exception ex)
            {
                // Catches failures before the inner try, such as building the ClassBD object.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), "appliquer couleur");
            }
        }

#endregion

#region APERCU 
private void apercu()
        {
            try
            {
                if (_f!=null)
                {
                    _coul2 = ultraColorPicker1.Color.ToArgb();
                    Class_user._coul2 = Color.FromArgb(_coul2); // affecte une couleur 
                    // Must come after the assignment above so the derived colour is computed from
                    // the new choice.
                    Class_var.Calc_coul3(); // calc couleur derivée
                    Class_var.Appliquer_couleur(_f, _tab, _tool); //appliquer couleur                                             
                }
             
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), "appliquer couleur");

            }
        }

#endregion

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void apercu_ultraButton1_Click(object sender, EventArgs e)
        {
            apercu(); 
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the picker, preview button (Apercu) and save button (Valider), and wires their
        /// Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_couleur_util));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ultraColorPicker1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.apercu_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraColorPicker1
            // 
            this.ultraColorPicker1.Location = new System.Drawing.Point(2, 59);
            this.ultraColorPicker1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraColorPicker1.Name = "ultraColorPicker1";
            this.ultraColorPicker1.Size = new System.Drawing.Size(268, 28);
            this.ultraColorPicker1.TabIndex = 0;
            this.ultraColorPicker1.Text = "Control";
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.valid_ultraButton1.Appearance = appearance1;
            this.valid_ultraButton1.Location = new System.Drawing.Point(109, 180);
            this.valid_ultraButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(174, 43);
            this.valid_ultraButton1.TabIndex = 9;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // apercu_ultraButton1
            // 
            this.apercu_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.apercu_ultraButton1.Appearance = appearance13;
            this.apercu_ultraButton1.Location = new System.Drawing.Point(109, 118);
            this.apercu_ultraButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.apercu_ultraButton1.Name = "apercu_ultraButton1";
            this.apercu_ultraButton1.Size = new System.Drawing.Size(174, 43);
            this.apercu_ultraButton1.TabIndex = 10;
            this.apercu_ultraButton1.Text = "Apercu";
            this.apercu_ultraButton1.Click += new System.EventHandler(this.apercu_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(2, 5);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(314, 44);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "Vous pouvez choisir votre couleur de fond : dogerblue pour reinitialiser";
            // 
            // Form_couleur_util
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 236);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.apercu_ultraButton1);
            this.Controls.Add(this.valid_ultraButton1);
            this.Controls.Add(this.ultraColorPicker1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_couleur_util";
            this.Text = "COULEUR";
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
