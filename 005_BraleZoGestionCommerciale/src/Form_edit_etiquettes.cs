/*
 * Builds a printable sheet of shelf labels, one per row of a product grid, by copying a template
 * label panel and its controls, shrunk by a fixed factor, onto page panels stacked down this
 * scrollable form. The full constructor stores references to the template controls and the
 * margins, then calls dessine_etiq at once. That method sizes the page array, walks the grid rows
 * placing two labels across and eight down per page, and fills each label with name, capacity,
 * price split into euros and cents, barcode text, today's date and a unit price. Imprimer, reached
 * from the toolbar button, prints the form and then disposes it. An exception in either step goes
 * to ClassErreur.Erreur and ends that step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.Variables;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_edit_etiquettes : Form
    {
        /// <summary>
        /// Grid whose rows each become one label; dessine_etiq reads the cells "libeletiq", "capa",
        /// "unite", "prixvente" and "ean" from every row.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _grid_prod;
        /// <summary>
        /// Template label panel: its scaled size gives each label's size and the column and row
        /// pitch, and the other template controls give positions inside it. The template controls
        /// are only read here, never added to this form.
        /// </summary>
        private Panel _pan_etiq;
        private PictureBox _logo;
        private Label _lib_label;
        private Label _ref_label;
        private Label _prix_label;
        private Label _prix_unit_label;
        private Label _promo_label;
        private PictureBox _fleche_bas_lab;
        private PictureBox _fleche_haut_lab;
        private Label _euro_lab;
        private Label _code_viv_lab;
        private Label _cent_lab;
        private Label _date_lab;
        /// <summary>
        /// Labels per row and per column of a page; dessine_etiq sets them to 2 and 8 before using
        /// them.
        /// </summary>
        private int nb_etiq_larg;
        private int nb_etiq_haut;
        /// <summary>
        /// Offsets in pixels of the first label from the page panel's top and left edges; the full
        /// constructor overwrites the default of 7.
        /// </summary>
        private int marge_haut;
        private int marge_cote=7;
        /// <summary>
        /// Fixed font for the capacity line, used in place of any template font.
        /// </summary>
        private Font font_cond = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        /// <summary>
        /// Names longer than this many characters are cut to this length.
        /// </summary>
        private int lib_max_long = 40;
        /// <summary>
        /// Scale factors applied to every template size and position; at 0.8 a 300-pixel wide
        /// template gives a 240-pixel wide label.
        /// </summary>
        private double coeff_haut = 0.8;
        private double coeff_larg = 0.8;
        /// <summary>
        /// Page count set by dessine_etiq.
        /// </summary>
        private int nb_feuilles;
        /// <summary>
        /// One panel per page; element 0 is the designer's fond_panel1 and the rest are created in
        /// dessine_etiq.
        /// </summary>
        private Panel[] tab_pages;

        /// <summary>
        /// Leaves every template field null and draws no labels.
        /// </summary>
        public Form_edit_etiquettes()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }



        /// <summary>
        /// Stores the template references and margins, then draws all labels at once, so the grid
        /// and the template controls must already be filled and laid out when this form is created.
        /// </summary>
        public Form_edit_etiquettes(Infragistics.Win.UltraWinGrid.UltraGrid grid_prod, Panel pan_etiq, PictureBox logo, Label lib_label, Label ref_label, Label prix_label, Label euro_label, Label cent_label, Label prix_unit_label, Label promo_label, PictureBox fleche_bas, PictureBox fleche_haut, Label code_viv_label, Label date_lab, int marge_haut, int marge_cote)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _grid_prod = grid_prod;
            _pan_etiq = pan_etiq;
            _logo = logo;
            _lib_label = lib_label;
            _ref_label = ref_label;
            _prix_label = prix_label;
            _prix_unit_label = prix_unit_label;
            _promo_label = promo_label;
            _fleche_bas_lab = fleche_bas;
            _fleche_haut_lab = fleche_haut;
            _code_viv_lab = code_viv_label;
            _euro_lab = euro_label;
            _cent_lab = cent_label;
            _date_lab = date_lab;
            this.marge_haut = marge_haut;
            this.marge_cote = marge_cote;

            dessine_etiq();

        }


        /// <summary>
        /// Creates the page panels, then one label panel per grid row holding scaled copies of the
        /// template controls. Placement comes from the row index alone: the index divided by labels
        /// per page gives the page, and the remainder gives the slot, filled left to right, then
        /// top to bottom.
        /// </summary>
        private void dessine_etiq()
        {
            try
            {
                nb_etiq_larg=2;
                nb_etiq_haut = 8;

                // 2 × 8 gives 16 labels per page.
                int nb_etiq_page=nb_etiq_larg*nb_etiq_haut;

                // Decimal division then ceiling rounds up, so 16 rows give 1 page and 17 rows give
                // 2. With zero rows this is 0, the array below is empty, the next assignment
                // throws and the catch reports it.
                int nb_page_necessaire = (int)Math.Ceiling((decimal)_grid_prod.Rows.Count / (decimal)nb_etiq_page);
                nb_feuilles = nb_page_necessaire;

                tab_pages = new Panel[nb_page_necessaire];
                tab_pages[0] = fond_panel1;

                if (nb_page_necessaire > 1)
                {
                    for (int p = 1; p < nb_page_necessaire; p++)
                    {
                        // Extra pages copy the first page's size and sit one below another, each
                        // moved down by the page height plus 210 pixels; with the designer height
                        // of 1070, page 1 starts at 1280 and page 2 at 2560. The form's AutoScroll
                        // lets them be scrolled into view.
                        Panel pan = new Panel() { Width = fond_panel1.Width, Height = fond_panel1.Height,Left=fond_panel1.Left,Top=(fond_panel1.Height+210)*p };
                        Controls.Add(pan);
                        tab_pages[p] = pan;
                    }
                }



                // Column (etiq_lg), row (etiq_ht) and pixel position of the current slot, carried
                // from one grid row to the next.
                int i = 0;
                int left = marge_cote;
                int top = marge_haut;
                int etiq_lg = 0;
                int etiq_ht = 0;

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in _grid_prod.Rows)
                {
                    int mod = 0;
                    // For i = 17, nb_page is 1 and mod is 1, so the label is the second on the
                    // second page.
                    int nb_page = Math.DivRem(i, nb_etiq_page, out mod);

                    // First slot of a page: go back to the top-left corner and reset both
                    // counters, which keeps etiq_ht within 0 to 7.
                    if (mod == 0)
                    {
                        top = marge_haut;
                        left = marge_cote;
                        etiq_lg = 0;
                        etiq_ht = 0;
                    }
                    else
                    {
                        // Move right while a column is free, otherwise start a new row at the left
                        // margin.
                        if (etiq_lg < nb_etiq_larg - 1)
                        {
                            etiq_lg++;
                            // Column pitch is the scaled template width plus 2 pixels; with a
                            // 300-pixel template and marge_cote 7, the second column starts at 2 +
                            // 7 + 240 = 249.
                            left = 2 + marge_cote + (etiq_lg * (int)Math.Round(coeff_larg * _pan_etiq.Width));
                        }
                        else
                        {
                            etiq_ht++;
                            // Row pitch adds 2 pixels to the template height before scaling; with
                            // a height of 120 and marge_haut 10, row 1 starts at 10 + round(97.6)
                            // = 108, leaving a 2-pixel gap under the 96-pixel label.
                            top = marge_haut + (etiq_ht * (int)Math.Round(coeff_haut * (_pan_etiq.Height + 2)));
                            etiq_lg = 0;
                            left = marge_cote;
                        }
                    }

                    // Label panel with the template's border style and scaled size, added to the
                    // page chosen by nb_page.
                    Panel pan_fond = new Panel() { BorderStyle = _pan_etiq.BorderStyle, Left = left, Top = top, Width = (int)Math.Round(coeff_larg * _pan_etiq.Width), Height = (int)Math.Round(coeff_haut * _pan_etiq.Height) };
                    tab_pages[nb_page].Controls.Add(pan_fond);

                    // The logo is copied only when the template shows an image whose ImageLocation
                    // is non-blank; otherwise the label has no logo.
                    if (_logo.Image!=null&&_logo.ImageLocation!=null&&_logo.ImageLocation.Trim()!="")
                    {
                        PictureBox image = new PictureBox() { Left = (int)Math.Round(coeff_larg*_logo.Left), Top = (int)Math.Round(coeff_larg*_logo.Top), Width = (int)Math.Round(coeff_larg*_logo.Width), Height = (int)Math.Round(coeff_haut * _logo.Height), Image = _logo.Image, SizeMode = PictureBoxSizeMode.StretchImage };
                        pan_fond.Controls.Add(image);
                    }

                   // Both arrow images are always copied with the template's Dock value, so a
                   // docked arrow is placed by docking rather than by the scaled Left and Top.
                   PictureBox picbas=new PictureBox(){ Left = (int)Math.Round(coeff_larg*_fleche_bas_lab.Left), Top = (int)Math.Round(coeff_larg*_fleche_bas_lab.Top), Width = (int)Math.Round(coeff_larg*_fleche_bas_lab.Width), Height = (int)Math.Round(coeff_haut * _fleche_bas_lab.Height), Image = _fleche_bas_lab.Image, SizeMode = PictureBoxSizeMode.StretchImage, Dock = _fleche_bas_lab.Dock };
                   pan_fond.Controls.Add(picbas);
                   PictureBox pichaut = new PictureBox() { Left = (int)Math.Round(coeff_larg * _fleche_haut_lab.Left), Top = (int)Math.Round(coeff_larg * _fleche_haut_lab.Top), Width = (int)Math.Round(coeff_larg * _fleche_haut_lab.Width), Height = (int)Math.Round(coeff_haut * _fleche_haut_lab.Height), Image = _fleche_haut_lab.Image, SizeMode = PictureBoxSizeMode.StretchImage, Dock = _fleche_haut_lab.Dock};
                   pan_fond.Controls.Add(pichaut);

                   // A null cell Value throws here and the catch stops all remaining labels; a
                   // DBNull value gives an empty string.
                   string lib_pro = ligne.Cells["libeletiq"].Value.ToString();
                   // Names over 40 characters keep their first 40.
                   if(lib_pro.Length>lib_max_long){lib_pro=lib_pro.Substring(0,lib_max_long);}

                   Label label_lib = new Label();
                   // Only a FixedSingle template border is copied; any other style leaves the new
                   // label's default.
                   if (_lib_label.BorderStyle == BorderStyle.FixedSingle)
                   {
                       label_lib.BorderStyle = BorderStyle.FixedSingle;
                   }
                   label_lib.Text = lib_pro;
                   label_lib.Font = _lib_label.Font;
                   label_lib.ForeColor = _lib_label.ForeColor;
                   label_lib.BackColor = _lib_label.BackColor;
                   label_lib.Top = (int)Math.Round(coeff_larg * _lib_label.Top);
                   label_lib.Left = (int)Math.Round(coeff_larg * _lib_label.Left);
                   label_lib.Width = (int)Math.Round(coeff_larg * _lib_label.Width);
                   label_lib.Height = (int)Math.Round(coeff_haut * _lib_label.Height);
                   pan_fond.Controls.Add(label_lib);

                   // The capacity line appears only when capa holds a non-zero number; null,
                   // DBNull and 0 skip it.
                   if ((ligne.Cells["capa"].Value != null) && ((ligne.Cells["capa"].Value != DBNull.Value) && Convert.ToDecimal(ligne.Cells["capa"].Value) != 0))
                   {
                       // For example capa 1.5 and unite "KG" give "1.5 KG", with the decimal
                       // separator of the current culture.
                       string lib_cond = Convert.ToDecimal(ligne.Cells["capa"].Value).ToString() + " " + ligne.Cells["unite"].Value.ToString();

                       // Sits directly under the name label and takes its scaled width and height.
                       Label label_cond = new Label() { Text = lib_cond, Font = font_cond, ForeColor = _lib_label.ForeColor, BackColor = _lib_label.BackColor, Top = label_lib.Bottom, Left = (int)Math.Round(coeff_larg * _lib_label.Left), Width = (int)Math.Round(coeff_larg * _lib_label.Width), Height = (int)Math.Round(coeff_haut * _lib_label.Height) };
                       pan_fond.Controls.Add(label_cond);
                   }


                   Label label_prix = new Label();
                    if (_prix_label.BorderStyle == BorderStyle.FixedSingle)
                    {
                        label_prix.BorderStyle = BorderStyle.FixedSingle;
                    }

                    // Whole euros by flooring the price, so 12.5 gives 12; this label shows only
                    // that part.
                    int euro = (int)Math.Floor((Convert.ToDouble(ligne.Cells["prixvente"].Value)));

                    label_prix.Top = (int)Math.Round(coeff_larg * _prix_label.Top);
                    label_prix.Left = (int)Math.Round(coeff_larg * _prix_label.Left);
                    label_prix.Width = (int)Math.Round(coeff_larg * _prix_label.Width);
                    label_prix.Height = (int)Math.Round(coeff_haut * _prix_label.Height);
                    label_prix.Text = euro.ToString();
                    label_prix.Font = _prix_label.Font;
                    label_prix.ForeColor = _prix_label.ForeColor;
                    label_prix.BackColor = _prix_label.BackColor;
                    label_prix.TextAlign = _prix_label.TextAlign;
                    pan_fond.Controls.Add(label_prix);

                    // Cents are the remainder times 100, cut toward zero: 12.5 gives 50, 3.05
                    // gives 5 and 1.999 gives 99.
                    int centime = (int)((Convert.ToDecimal(ligne.Cells["prixvente"].Value) - euro) * 100);
                    string centimes = centime.ToString();
                    // One-digit cents get a leading zero, so 5 shows as "05".
                    if (centimes.Length < 2) { centimes = "0" + centimes; }

                    Label label_cent = new Label() { Top = (int)Math.Round(coeff_larg * _cent_lab.Top), Left = (int)Math.Round(coeff_larg * _cent_lab.Left), Width = (int)Math.Round(coeff_larg * _cent_lab.Width), Height = (int)Math.Round(coeff_haut * _cent_lab.Height), Text = centimes, Font = _cent_lab.Font, ForeColor = _cent_lab.ForeColor, BackColor = _cent_lab.BackColor, TextAlign = _cent_lab.TextAlign };
                    pan_fond.Controls.Add(label_cent);
                    // Controls added later sit lower in the z-order, so the cents, euro sign and
                    // date labels are brought to the front to show over the larger labels added
                    // before them.
                    label_cent.BringToFront();

                    // The euro sign scales its Top like its Left and size. The date label below
                    // does the same.
                    Label label_euro = new Label() { Top = (int)Math.Round(coeff_larg * _euro_lab.Top), Left = (int)Math.Round(coeff_larg * _euro_lab.Left), Width = (int)Math.Round(coeff_larg * _euro_lab.Width), Height = (int)Math.Round(coeff_haut * _euro_lab.Height), Text = _euro_lab.Text, Font = _euro_lab.Font, ForeColor = _euro_lab.ForeColor, BackColor = _euro_lab.BackColor, TextAlign = _euro_lab.TextAlign };
                    pan_fond.Controls.Add(label_euro);
                    label_euro.BringToFront();

                    Label label_ref = new Label();
                    if (_ref_label.BorderStyle == BorderStyle.FixedSingle)
                    {
                        label_ref.BorderStyle = BorderStyle.FixedSingle;
                    }
                    // Barcode text from "ean"; the same null rule as the name cell applies.
                    label_ref.Text = ligne.Cells["ean"].Value.ToString();
                    label_ref.Font = _ref_label.Font;
                    label_ref.ForeColor = _ref_label.ForeColor;
                    label_ref.BackColor = _ref_label.BackColor;
                    label_ref.Top = (int)Math.Round(coeff_larg * _ref_label.Top);
                    label_ref.Left = (int)Math.Round(coeff_larg * _ref_label.Left);
                    label_ref.Width = (int)Math.Round(coeff_larg * _ref_label.Width);
                    label_ref.Height = (int)Math.Round(coeff_haut * _ref_label.Height);
                    pan_fond.Controls.Add(label_ref);

                    // The date is read once per label at drawing time, in the current culture's
                    // short format.
                    Label label_date = new Label() { Top = (int)Math.Round(coeff_larg * _date_lab.Top), Left = (int)Math.Round(coeff_larg * _date_lab.Left), Width = (int)Math.Round(coeff_larg * _date_lab.Width), Height = (int)Math.Round(coeff_haut * _date_lab.Height), Text = DateTime.Now.ToShortDateString(), Font = _date_lab.Font, ForeColor = _date_lab.ForeColor, BackColor = _date_lab.BackColor, TextAlign = _date_lab.TextAlign };
                    pan_fond.Controls.Add(label_date);
                    label_date.BringToFront();

                    Label label_prix_unit = new Label();
                    if (_prix_unit_label.BorderStyle == BorderStyle.FixedSingle)
                    {
                        label_prix_unit.BorderStyle = BorderStyle.FixedSingle;
                    }
                    label_prix_unit.Top = (int)Math.Round(coeff_larg * _prix_unit_label.Top);
                    label_prix_unit.Left = (int)Math.Round(coeff_larg * _prix_unit_label.Left);
                    label_prix_unit.Width = (int)Math.Round(coeff_larg * _prix_unit_label.Width);
                    label_prix_unit.Height = (int)Math.Round(coeff_haut * _prix_unit_label.Height);
                    label_prix_unit.Font = _prix_unit_label.Font;
                    label_prix_unit.ForeColor = _prix_unit_label.ForeColor;
                    label_prix_unit.BackColor = _prix_unit_label.BackColor;

                    string txt_prix = "";
                    // Without a usable capacity the unit price is the shelf price per unit, so 2.5
                    // gives "2.50€/U".
                    if ((ligne.Cells["capa"].Value == null) || ((ligne.Cells["capa"].Value == DBNull.Value) || Convert.ToDecimal(ligne.Cells["capa"].Value) == (decimal)0))
                    {
                        txt_prix = Convert.ToDecimal(ligne.Cells["prixvente"].Value).ToString("0.00") + "€/U";
                    }
                    else
                    {
                        // The unit code is trimmed and upper-cased, so " kg" and "Kg" both match
                        // "KG". Each case scales the price to a kilogram, litre, metre or unit
                        // basis, divides by capa, then rounds to 2 places with halves away from
                        // zero.
                        switch (ligne.Cells["unite"].Value.ToString().Trim().ToUpper())
                        {
                            case "KG":
                                decimal valkg1 = Math.Round(Convert.ToDecimal(ligne.Cells["Prixvente"].Value) / Convert.ToDecimal(ligne.Cells["capa"].Value), 2, MidpointRounding.AwayFromZero);
                                txt_prix = valkg1.ToString("0.00") + "€/KG";
                                break;
                            case "K":
                                decimal valkg2 = Math.Round(Convert.ToDecimal(ligne.Cells["Prixvente"].Value) / Convert.ToDecimal(ligne.Cells["capa"].Value), 2, MidpointRounding.AwayFromZero);
                                txt_prix = valkg2.ToString("0.00") + "€/KG";
                                break;
                            case "G":
                                // Grams become €/KG by multiplying by 1000 first: 2.50 for 250 g
                                // gives 2500 / 250 = 10.00€/KG.
                                decimal valkg3 = Math.Round((Convert.ToDecimal(ligne.Cells["prixvente"].Value) * 1000) / Convert.ToDecimal(ligne.Cells["capa"].Value), 2, MidpointRounding.AwayFromZero);
                                txt_prix = valkg3.ToString("0.00") + "€/KG";
                                break;
                            case "GR":
                                decimal valkg4 = Math.Round((Convert.ToDecimal(ligne.Cells["prixvente"].Value) * 1000) / Convert.ToDecimal(ligne.Cells["capa"].Value), 2, MidpointRounding.AwayFromZero);
                                txt_prix = valkg4.ToString("0.00") + "€/KG";
                                break;
                            case "L":
                                decimal val1 = Math.Round(Convert.ToDecimal(ligne.Cells["prixvente"].Value) / Convert.ToDecimal(ligne.Cells["capa"].Value), 2, MidpointRounding.AwayFromZero);
                                txt_prix = val1.ToString("0.00") + "€/L";
                                break;
                            case "CL":
                                // Centilitres become €/L by multiplying by 100 first: 1.20 for 33
                                // cl gives 120 / 33 = 3.636..., shown as 3.64€/L.
                                decimal val2 = Math.Round((Convert.ToDecimal(ligne.Cells["prixvente"].Value) * 100) / Convert.ToDecimal(ligne.Cells["capa"].Value), 2, MidpointRounding.AwayFromZero);
                                txt_prix = val2.ToString("0.00") + "€/L";
                                break;
                            case "ML":
                                decimal val3 = Math.Round((Convert.ToDecimal(ligne.Cells["prixvente"].Value) * 1000) / Convert.ToDecimal(ligne.Cells["capa"].Value), 2, MidpointRounding.AwayFromZero);
                                txt_prix = val3.ToString("0.00") + "€/L";
                                break;
                            case "U":
                                decimal val4 = Math.Round(Convert.ToDecimal(ligne.Cells["prixvente"].Value) / Convert.ToDecimal(ligne.Cells["capa"].Value), 2, MidpointRounding.AwayFromZero);
                                txt_prix = val4.ToString("0.00") + "€/U";
                                break;
                            case "M":
                                decimal val5 = Math.Round(Convert.ToDecimal(ligne.Cells["prixvente"].Value) / Convert.ToDecimal(ligne.Cells["capa"].Value), 2, MidpointRounding.AwayFromZero);
                                txt_prix = val5.ToString("0.00") + "€/M";
                                break;
                            case "CM":
                                decimal val6 = Math.Round((Convert.ToDecimal(ligne.Cells["prixvente"].Value) * 100) / Convert.ToDecimal(ligne.Cells["capa"].Value), 2, MidpointRounding.AwayFromZero);
                                txt_prix = val6.ToString("0.00") + "€/M";
                                break;
                            case "MM":
                                decimal val7 = Math.Round((Convert.ToDecimal(ligne.Cells["prixvente"].Value) * 1000) / Convert.ToDecimal(ligne.Cells["capa"].Value), 2, MidpointRounding.AwayFromZero);
                                txt_prix = val7.ToString("0.00") + "€/M";
                                break;
                            // Unknown unit codes show the raw price value, without rounding or the
                            // two-place format, followed by "€/U".
                            default:
                                txt_prix = ligne.Cells["prixvente"].Value.ToString() + "€/U";
                                break;
                        }
                    }

                    label_prix_unit.Text = txt_prix;
                    pan_fond.Controls.Add(label_prix_unit);

                    i++;
                }
            }
            catch (Exception ex)
            {
                // Reports the full exception text with the current company name and version;
                // labels already placed stay on the form.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Hands this form to PrintForm under the name "Etiquettes", prints it, then disposes the
        /// form, so it can't be used again after a successful call.
        /// </summary>
        public void Imprimer()
        {
            try
            {
                BraleZo.Printings.PrintForm print_form = new BraleZo.Printings.PrintForm(this, true) { Name = "Etiquettes" };
                print_form.Print(this, false, 0, 1);

                // Reached only if printing does not throw; on failure the form stays open and the
                // error is reported.
                this.Dispose();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        #region Evenements

        /// <summary>
        /// Printing disposes the form, so a successful click also closes it.
        /// </summary>
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        #endregion


    }
}
