/*
 * Shows the postal codes of Réunion communes as a grid of clickable labels and returns the one the
 * user picks. A static Hashtable supplies code/name pairs, and the constructor turns each pair
 * into a label laid out in columns, with each label's TabIndex equal to its index in the group
 * box's Controls. Mouse hover, focus and the arrow keys move a bold gold highlight between labels.
 * A click or Return stores the code and name in cpost and commune, sets DialogResult to OK and
 * hides the form, while Escape hides it with Cancel.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using BraleZo.Printings;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using static BraleZo.ComptaPaye.Class_societe;
using static BraleZo.Utilisateur.Class_var;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_communes_reunion : Form
    {
        /// <summary>
        /// Maps each five-character postal code string to its commune name; being a Hashtable, its
        /// key enumeration order is not guaranteed to follow insertion order, so the on-screen
        /// order follows the table rather than this list.
        /// </summary>
        public class communes_reunion :Hashtable
        {
            /// <summary>
            /// Holds 38 entries; Hashtable.Add throws ArgumentException on a duplicate key, so
            /// every code listed here must be unique.
            /// </summary>
            public communes_reunion()
            {
                Add("97400", "SAINT DENIS");
                Add("97410", "SAINT PIERRE");
                Add("97411", "BOIS DE NEFLES ST PAUL");
                Add("97412", "BRAS PANON");
                Add("97413", "CILAOS");
                Add("97414", "ENTRE DEUX");
                Add("97416", "LA CHALOUPE");
                Add("97417", "LA MONTAGNE");
                Add("97418", "LA PLAINE DES CAFFRES");
                Add("97419", "LA POSSESSION");
                Add("97420", "LE PORT");
                Add("97421", "LA RIVIERE");
                Add("97422", "LA SALINE");
                Add("97423", "LE GUILLAUME");
                Add("97424", "PITON ST LEU");
                Add("97425", "LES AVIRONS");
                Add("97426", "TROIS BASSINS");
                Add("97427", "L'ETANG SALE");
                Add("97428", "MAFATE");
                Add("97429", "PETITE ILE");
                Add("97430", "LE TAMPON");
                Add("97431", "LA PLAINE DES PALMISTES");
                Add("97432", "RAVINE DES CABRIS");
                Add("97433", "SALAZIE");
                Add("97434", "SAINT GILLES");
                Add("97435", "SAINT GILLES LES HAUTS");
                Add("97436", "SAINT LEU");
                Add("97437", "SAINTE ANNE");
                Add("97438", "SAINTE MARIE");
                Add("97439", "SAINTE ROSE");
                Add("97440", "SAINT ANDRE");
                Add("97441", "SAINTE SUZANNE");
                Add("97442", "SAINT PHILIPPE");
                Add("97450", "SAINT LOUIS");
                Add("97460", "SAINT PAUL");
                Add("97470", "SAINT BENOIT");
                Add("97480", "SAINT JOSEPH");
                Add("97490", "SAINTE CLOTILDE");
            }
        }
        /// <summary>
        /// Static, so the table is built once and shared by every instance of the form.
        /// </summary>
        public static communes_reunion villes_reunion = new communes_reunion();
        /// <summary>
        /// Bold variant of the designer font, applied to whichever label is highlighted.
        /// </summary>
        System.Drawing.Font surligne_font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
        public Form_communes_reunion()
        {
           
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // longueur_top is the next label's top within the current column, object_longueur_left
            // is the current column's left edge, and object_longueur_top is the running TabIndex,
            // which matches the label's index in ultraGroupBox2.Controls because labels are added
            // in the same order.
            int longueur_top = 0;
            int object_longueur_left = 10;
            int object_longueur_top = 0;
            foreach (object o in villes_reunion.Keys)
            {
                Label label_Click = new Label();
                label_Click.Width = 350;
                label_Click.Height = 25;
                label_Click.TabIndex = object_longueur_top++;
                label_Click.BackColor = Color.Transparent;
                label_Click.TextAlign = ContentAlignment.MiddleLeft;
                // Text starts with the five-character code, e.g. "97400 = SAINT DENIS";
                // selectionner_ville relies on that prefix, while Tag keeps the bare name.
                label_Click.Text = o.ToString() + " = " + villes_reunion[o.ToString()].ToString();
                label_Click.Tag = villes_reunion[o.ToString()].ToString();
                label_Click.Left = object_longueur_left;
                label_Click.Top = longueur_top;
                ultraGroupBox2.Controls.Add(label_Click);
                // Starts a new column once this row plus a 50-pixel margin would reach the form
                // height; the label just placed stays at the bottom of the old column. The
                // Left/Right key handling assumes this yields 20 labels per column.
                if (longueur_top + label_Click.Height + 50 >= this.Height)
                {
                    longueur_top = 0;
                    object_longueur_left += label_Click.Width;
                }
                else
                {
                    longueur_top += label_Click.Height;
                }
                // MouseEnter only moves focus; highlighting is left to the Enter and Leave
                // handlers, so mouse and keyboard share one path.
                label_Click.MouseEnter += new System.EventHandler(lab_MouseEnter);
                label_Click.Enter += new System.EventHandler(lab_Enter);
                label_Click.Leave += new System.EventHandler(lab_Leave);
                label_Click.Click += new System.EventHandler(lab_Click);
            }
        }
        void lab_Leave(object sender, EventArgs e)
        {
            normal_font((System.Windows.Forms.Label)sender);
        }

        void lab_Enter(object sender, EventArgs e)
        {
            surligne_lab((System.Windows.Forms.Label)sender);
        }

        void lab_Click(object sender, EventArgs e)
        {
            selectionner_ville((System.Windows.Forms.Label)sender);
        }

        void lab_MouseEnter(object sender, EventArgs e)
        {
            ((System.Windows.Forms.Label)sender).Focus();
        }

        void surligne_lab(System.Windows.Forms.Label lab)
        {
            lab.Font = surligne_font;
            lab.ForeColor = Color.Gold;
        }

        /// <summary>
        /// Restores the form's current Font and ForeColor, undoing surligne_lab.
        /// </summary>
        void normal_font(System.Windows.Forms.Label lab)
        {
            lab.Font = this.Font;
            lab.ForeColor = this.ForeColor;
        }

        /// <summary>
        /// Read by the caller after the dialog returns; they stay empty until a pick and keep their
        /// last values, since hiding the form does not reset them.
        /// </summary>
        public string cpost = "";
        public string commune = "";
        void selectionner_ville(System.Windows.Forms.Label lab)
        {
            // E.g. "97400 = SAINT DENIS" gives "97400".
            cpost = lab.Text.Substring(0,5);
            commune = lab.Tag.ToString();
            this.DialogResult = DialogResult.OK;
            // Hides rather than closes, so the instance survives for the caller to read cpost and
            // commune.
            this.Hide();
        }

        /// <summary>
        /// Receives keys before the labels because the designer sets KeyPreview on the form.
        /// </summary>
        private void Form_communes_reunion_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Hide();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (this.ActiveControl != null)
                    {
                        // Casts the focused control to Label; any other control type throws, and
                        // the outer catch handles it.
                        selectionner_ville((System.Windows.Forms.Label)this.ActiveControl);
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Hide();
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (this.ActiveControl == null)
                    {
                        this.ActiveControl = this.ultraGroupBox2.Controls[0];
                    }
                    else
                    {
                        // Moves forward in tab order, which follows the label creation order.
                        this.ActiveControl= this.GetNextControl(this.ActiveControl, true);
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (this.ActiveControl == null)
                    {
                        this.ActiveControl = this.ultraGroupBox2.Controls[this.ultraGroupBox2.Controls.Count-1];
                    }
                    else
                    {
                        this.ActiveControl = this.GetNextControl(this.ActiveControl, false);
                    }
                }
                else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
                {
                    if (this.ActiveControl == null)
                    {
                        this.ActiveControl = this.ultraGroupBox2.Controls[0];
                    }
                    else
                    {
                        // Toggles between the two columns: first-column labels (TabIndex 0 to 19)
                        // jump 20 ahead and the others jump 20 back. With 38 labels, TabIndex 5
                        // goes to 25 and 25 goes back to 5.
                        if (this.ActiveControl.TabIndex < 20)
                        {
                            try
                            {
                                this.ActiveControl = this.ultraGroupBox2.Controls[this.ActiveControl.TabIndex + 20];
                            }
                            catch (ArgumentOutOfRangeException)
                            {
                                // TabIndex 18 or 19 would target index 38 or 39, past the last
                                // index 37, so the indexer throws and the last label is chosen
                                // instead.
                                this.ActiveControl = this.ultraGroupBox2.Controls[this.ultraGroupBox2.Controls.Count-1];
                            }
                        }
                        else
                        {
                            this.ActiveControl = this.ultraGroupBox2.Controls[this.ActiveControl.TabIndex - 20];
                        }
                    }
                }
            }
            catch (Exception x)
            {
                // Any failure during key handling is passed to the shared error reporter instead
                // of escaping the event handler.
                BraleZo.RecupErreur.ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
