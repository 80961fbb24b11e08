/*
 * Builds a printable sheet of product labels from a template panel. The protected constructor
 * records the template and which grid column fills each template label, along with the display
 * flags. Remplir then makes a copy of the template for every grid row, repeated as many times as
 * its Qté value, and lays the copies out in a grid on page panels stacked down the form. Etiquette
 * makes each copy and asks Texte for every mapped label's text; a null answer drops that label
 * from the copy. Imprimer hands the form and its page count to PrintForm2, either as a preview or
 * as a direct print.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.article.etiquettes
{
    /// <summary>
    /// Planche d'étiquettes : le modèle de FormParamEtiquette (le panneau de l'étiquette et ses
    /// champs, placés et mis en forme par les réglages) est recopié pour chaque ligne de la grille
    /// des produits, autant de fois que sa quantité, rempli des valeurs de la ligne, et les copies
    /// sont rangées sur des pages A4 imprimées par PrintForm2.
    /// </summary>
    public class FormEditEtiquettes : Form
    {
        // A4 à 96 points par pouce
        protected const int largeur_a4 = 794;
        /// <summary>
        /// In landscape the two values swap roles, so the page is 1123 wide and 794 high.
        /// </summary>
        protected const int hauteur_a4 = 1123;

        /// <summary>
        /// Only the visible PictureBox and Label children of this panel are copied onto each label.
        /// </summary>
        protected readonly Panel _modele;
        protected readonly bool _paysage;
        /// <summary>
        /// Keyed by control instance, so if the same Label is passed for two parameters, the later
        /// column assignment wins.
        /// </summary>
        protected readonly Dictionary<Control, string> _champs = new Dictionary<Control, string>();
        /// <summary>
        /// Lists the columns (Id, tva, dimensions, materiau) that Texte shows only when their flag
        /// was set.
        /// </summary>
        private readonly List<string> _afficher_si_coche = new List<string>();
        /// <summary>
        /// Set by Remplir to at least 1 and passed to PrintForm2.
        /// </summary>
        protected int _nb_pages = 1;
        /// <summary>
        /// Draws the Code 128 barcode shown above the reference text; qrcode draws the QR image
        /// from the reference.
        /// </summary>
        protected readonly Zen.Barcode.Code128BarcodeDraw barcode = Zen.Barcode.BarcodeDrawFactory.Code128WithChecksum;
        protected readonly Zen.Barcode.CodeQrBarcodeDraw qrcode = Zen.Barcode.BarcodeDrawFactory.CodeQr;
        /// <summary>
        /// _qr and _ref pick out the special template controls by reference comparison in
        /// Etiquette.
        /// </summary>
        private readonly PictureBox _qr;
        private readonly Label _ref;

        public FormEditEtiquettes(UltraGrid grille, Panel etiq, PictureBox logo, Label lib, Label reference, Label prix, Label prixunit,
            Label promo, Label eco, bool paysage, Label id, Label gar, Label ecomob, Label dim, Label mat, Label montage, Label tva,
            bool id_afficher, bool tva_afficher, bool dim_afficher, bool mat_afficher, Label dimap, Label spec, Label proc,
            Label nat, Label textile, Label cAnim, Label cEtat, Label cType, Label style, Label imit, PictureBox qr)
            : this(etiq, lib, reference, prix, prixunit, promo, eco, paysage, id, gar, ecomob, dim, mat, montage, tva,
                  id_afficher, tva_afficher, dim_afficher, mat_afficher, dimap, spec, proc, nat, textile, cAnim, cEtat, cType, style, imit, qr)
        {
            try
            {
                List<UltraGridRow> lignes = new List<UltraGridRow>();
                // The rows are taken from grille.Rows in their current display order.
                foreach (UltraGridRow row in grille.Rows)
                {
                    lignes.Add(row);
                }
                Remplir(lignes);
            }
            catch (Exception ex)
            {
                // An error during layout is logged, and the form is still created with whatever
                // pages were built.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Retient le modèle et le nom de la colonne de la grille qui remplit chacun de ses champs.
        /// </summary>
        protected FormEditEtiquettes(Panel etiq, Label lib, Label reference, Label prix, Label prixunit,
            Label promo, Label eco, bool paysage, Label id, Label gar, Label ecomob, Label dim, Label mat, Label montage, Label tva,
            bool id_afficher, bool tva_afficher, bool dim_afficher, bool mat_afficher, Label dimap, Label spec, Label proc,
            Label nat, Label textile, Label cAnim, Label cEtat, Label cType, Label style, Label imit, PictureBox qr)
        {
            _modele = etiq;
            _paysage = paysage;
            _qr = qr;
            _ref = reference;
            // Each mapped label is filled from the grid cell whose key is given here; labels not
            // in this map keep their template text.
            _champs[lib] = "Article";
            _champs[reference] = "Référence";
            _champs[prix] = "PUVTTC";
            _champs[prixunit] = "prix_unitaire";
            _champs[promo] = "promo";
            _champs[eco] = "ecotaxe";
            _champs[id] = "Id";
            _champs[gar] = "garantie";
            _champs[ecomob] = "ecomobilier";
            _champs[dim] = "dimensions";
            _champs[mat] = "materiau";
            _champs[montage] = "montage";
            _champs[tva] = "tva";
            _champs[dimap] = "m_dimension_apres_transformation";
            _champs[spec] = "m_specifique";
            _champs[proc] = "m_procede_mise_oeuvre";
            _champs[nat] = "m_nature_finition";
            _champs[textile] = "m_textile";
            _champs[cAnim] = "m_cuir_animal";
            _champs[cEtat] = "m_cuir_etat_surface";
            _champs[cType] = "m_cuir_type_finition";
            _champs[style] = "m_style_copie";
            _champs[imit] = "m_imitation";
            if (id_afficher) _afficher_si_coche.Add("Id");
            if (tva_afficher) _afficher_si_coche.Add("tva");
            if (dim_afficher) _afficher_si_coche.Add("dimensions");
            if (mat_afficher) _afficher_si_coche.Add("materiau");

            Text = "ETIQUETTES";
            AutoScroll = true;
            BackColor = Color.White;
            // The client area is one page wide plus 20 and 700 high; the stacked pages are reached
            // by scrolling.
            ClientSize = new Size((paysage ? hauteur_a4 : largeur_a4) + 20, 700);
            StartPosition = FormStartPosition.CenterScreen;
            ContextMenuStrip menu = new ContextMenuStrip();
            // The context menu prints through the preview.
            menu.Items.Add("Imprimer", null, (s, e) => Imprimer(true));
            ContextMenuStrip = menu;
        }

        /// <summary>
        /// Range les étiquettes des lignes (Qté exemplaires chacune, une au moins) page après page.
        /// </summary>
        protected void Remplir(List<UltraGridRow> lignes)
        {
            int larg_page = _paysage ? hauteur_a4 : largeur_a4;
            int haut_page = _paysage ? largeur_a4 : hauteur_a4;
            int larg = Math.Max(1, _modele.Width);
            int haut = Math.Max(1, _modele.Height);
            // For example, a portrait page 794 wide with a template 250 wide gives 3 labels per
            // row; with height 1123 and a template 150 high, there are 7 rows, so 21 labels per
            // page. Math.Max keeps at least one label per row and per column even when the
            // template is larger than the page.
            int par_ligne = Math.Max(1, larg_page / larg);
            int par_page = par_ligne * Math.Max(1, haut_page / haut);

            List<Panel> pages = new List<Panel>();
            int n = 0;
            foreach (UltraGridRow row in lignes)
            {
                // A missing, non-numeric, zero or negative Qté prints one label, and a fractional
                // value is truncated, so 2.7 gives 2.
                int qte = Entier(Valeur(row, "Qté"));
                if (qte < 1) qte = 1;
                for (int i = 0; i < qte; i++)
                {
                    // n counts labels across all rows, so pages fill continuously. For example,
                    // with 21 per page, n = 21 gives page index 1 and place 0.
                    int num_page = n / par_page;
                    if (num_page >= pages.Count)
                    {
                        // Pages are created only when first needed and are stacked vertically at
                        // num_page times the page height.
                        Panel page = new Panel
                        {
                            BackColor = Color.White,
                            Location = new Point(0, num_page * haut_page),
                            Size = new Size(larg_page, haut_page),
                            Name = "page" + (num_page + 1).ToString()
                        };
                        Controls.Add(page);
                        pages.Add(page);
                    }
                    int place = n % par_page;
                    Panel etiquette = Etiquette(row);
                    // place is split into a column and a row. For example, place 4 with 3 per row
                    // lands at x = 250 and y = 150 for a template of 250 by 150.
                    etiquette.Location = new Point((place % par_ligne) * larg, (place / par_ligne) * haut);
                    pages[num_page].Controls.Add(etiquette);
                    n++;
                }
            }
            _nb_pages = Math.Max(1, pages.Count);
        }

        /// <summary>
        /// Une copie du modèle remplie des valeurs de la ligne.
        /// </summary>
        protected Panel Etiquette(UltraGridRow row)
        {
            // The copy takes the template's size, colours, border and background image, but none
            // of its child controls; those are copied one by one below.
            Panel etiquette = new Panel
            {
                Size = _modele.Size,
                BackColor = _modele.BackColor,
                BorderStyle = _modele.BorderStyle,
                BackgroundImage = _modele.BackgroundImage,
                BackgroundImageLayout = _modele.BackgroundImageLayout
            };
            // Hidden template controls are skipped, and children that are neither PictureBox nor
            // Label are not copied at all.
            foreach (Control c in _modele.Controls)
            {
                if (!c.Visible) continue;
                if (c is PictureBox)
                {
                    PictureBox p = (PictureBox)c;
                    PictureBox copie = new PictureBox { Location = p.Location, Size = p.Size, SizeMode = p.SizeMode, BorderStyle = p.BorderStyle, Image = p.Image, BackColor = p.BackColor };
                    if (p == _qr)
                    {
                        string code = Valeur(row, "Référence");
                        // An empty Référence leaves the QR picture blank; the requested size is
                        // the box height, but never less than 10.
                        copie.Image = code != "" ? qrcode.Draw(code, Math.Max(10, p.Height)) : null;
                    }
                    etiquette.Controls.Add(copie);
                }
                else if (c is Label)
                {
                    Label l = (Label)c;
                    Label copie = new Label
                    {
                        Location = l.Location,
                        Size = l.Size,
                        Font = l.Font,
                        ForeColor = l.ForeColor,
                        BackColor = l.BackColor,
                        BorderStyle = l.BorderStyle,
                        TextAlign = l.TextAlign,
                        Image = l.Image,
                        ImageAlign = l.ImageAlign,
                        Text = l.Text
                    };
                    string colonne;
                    if (_champs.TryGetValue(l, out colonne))
                    {
                        string texte = Texte(row, colonne, l.Text);
                        // A null text drops this label from the copy entirely rather than leaving
                        // it blank.
                        if (texte == null) continue;
                        copie.Text = texte;
                        if (l == _ref && texte != "")
                        {
                            // The barcode takes the label height minus the text line and a 2-pixel
                            // gap, with a minimum of 10. For example, a label 60 high with a font
                            // 15 high gives 43.
                            copie.Image = barcode.Draw(texte, Math.Max(10, l.Height - copie.Font.Height - 2));
                            copie.ImageAlign = ContentAlignment.TopCenter;
                            copie.TextAlign = ContentAlignment.BottomCenter;
                        }
                    }
                    etiquette.Controls.Add(copie);
                }
            }
            return etiquette;
        }

        /// <summary>
        /// Le texte d'un champ pour la ligne, ou null quand le champ n'a rien à montrer pour elle.
        /// </summary>
        private string Texte(UltraGridRow row, string colonne, string modele)
        {
            string v = Valeur(row, colonne);
            switch (colonne)
            {
                case "PUVTTC":
                    // The amount is formatted in the current culture with two decimals, for
                    // example "12.50 €" or "12,50 €" depending on that culture.
                    return Montant(v) + " €";
                case "prix_unitaire":
                    decimal capa = Decimal(Valeur(row, "Capa"));
                    if (capa <= 0) return null;
                    // The price per unit is PUVTTC divided by Capa, and it is hidden when Capa is
                    // zero or negative. For example, 12 with Capa 0.75 gives 16.00, followed by
                    // the Unité value.
                    return Montant((Decimal(Valeur(row, "PUVTTC")) / capa).ToString()) + " € / " + Valeur(row, "Unité");
                case "promo":
                    // promo : prix promotionnel de la ligne (art_promo ou prix de la promotion),
                    // pourc_promo : sa remise en pourcentage.
                    if (Decimal(v) <= 0) return null;
                    string pourc = Valeur(row, "pourc_promo");
                    // The template text, if any, is used as a prefix. The percentage is added only
                    // when it is positive; for example, 15.5 gives " (-15.5 %)".
                    return (modele.Trim() != "" ? modele.Trim() + " " : "") + Montant(v) + " €" + (Decimal(pourc) > 0 ? " (-" + Decimal(pourc).ToString("0.##") + " %)" : "");
                case "ecotaxe":
                    // Only a zero amount hides the line, so negative amounts are still shown.
                    if (Decimal(v) == 0) return null;
                    return "Dont éco-participation : " + Montant(v) + " €";
                case "ecomobilier":
                    if (Decimal(v) == 0) return null;
                    return "Dont éco-mobilier : " + Montant(v) + " €";
                case "garantie":
                    if (Entier(v) == 0) return null;
                    // The number of months is truncated to an integer, so 24.9 shows as 24.
                    return "Garantie : " + Entier(v).ToString() + " mois";
                case "Id":
                    if (!_afficher_si_coche.Contains(colonne)) return null;
                    return "ID : " + v;
                case "tva":
                    if (!_afficher_si_coche.Contains(colonne) || v == "") return null;
                    return "TVA " + v;
                case "dimensions":
                case "materiau":
                    if (!_afficher_si_coche.Contains(colonne) || v == "") return null;
                    return v;
                case "montage":
                    // The template text is shown only for "O", "1" or "true" in any letter case;
                    // every other value hides the label.
                    if (v != "O" && v != "1" && v.ToUpper() != "TRUE") return null;
                    return modele;
                default:
                    // Empty m_ columns are hidden, while other unlisted columns such as Article
                    // and Référence are shown even when empty.
                    if (colonne.StartsWith("m_") && v == "") return null;
                    return v;
            }
        }

        protected static string Valeur(UltraGridRow row, string colonne)
        {
            try
            {
                // An unknown column key, or any other error reading the cell, gives "", just as
                // null and DBNull do; values are trimmed.
                object o = row.Cells[colonne].Value;
                return o == null || o == DBNull.Value ? "" : o.ToString().Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static decimal Decimal(string s)
        {
            decimal d;
            // Parsing uses the current culture, and any text that fails to parse counts as 0.
            return decimal.TryParse(s, out d) ? d : 0;
        }

        private static int Entier(string s)
        {
            decimal d;
            // The cast truncates toward zero, so 2.9 gives 2 and -1.5 gives -1.
            return decimal.TryParse(s, out d) ? (int)d : 0;
        }

        private static string Montant(string s)
        {
            // Unparsable text is shown as zero in the current culture's N2 format.
            return Decimal(s).ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// show : aperçu (avec impression depuis l'aperçu) ; sinon impression directe sur
        /// l'imprimante par défaut.
        /// </summary>
        public void Imprimer(bool show)
        {
            try
            {
                // With AutoScroll, scrolling shifts the locations of the page panels, so the view
                // is moved back to the origin before the form is handed to PrintForm2.
                AutoScrollPosition = new Point(0, 0);
                PrintForm2 printForm = new PrintForm2(this, show, _nb_pages)
                {
                    Name = Text
                };
                // With show set, PrintForm2 opens as a modal preview; otherwise it prints straight
                // away.
                if (show)
                    printForm.ShowDialog();
                else
                    printForm.Print(this, false, 0, 1);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
