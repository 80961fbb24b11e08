/*
 * Builds a form holding the label panel of one grid row, sized so the form's client area is
 * exactly that label, and prints it on a printer chosen by name. The constructor passes most label
 * controls to the base class, asks it for the row's panel and keeps the printer name. Imprimer,
 * called afterwards, uses that stored name and the form's current title. Exceptions in either step
 * are reported through ClassErreur.Erreur and are not rethrown.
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
    /// Étiquette d'une seule ligne de la grille pour les imprimantes à rouleau Brother QL-700 : la
    /// page a la taille de l'étiquette, imprimée sur l'imprimante nommée.
    /// </summary>
    public class FormEditEtiquettesBrotherQL700 : FormEditEtiquettes
    {
        /// <summary>
        /// Set once by the constructor; Imprimer passes it to PrintForm.Print as the target
        /// printer.
        /// </summary>
        private readonly string _imprimante;

        public FormEditEtiquettesBrotherQL700(UltraGridRow row, Panel etiq, PictureBox logo, Label lib, Label reference, Label prix, Label prixunit,
            Label promo, Label eco, bool paysage, Label id, Label gar, Label ecomob, Label dim, Label mat, Label montage, Label tva,
            bool id_afficher, bool tva_afficher, bool dim_afficher, bool mat_afficher, Label dimap, Label spec, Label proc,
            Label nat, Label textile, Label cAnim, Label cEtat, Label cType, Label style, Label imit, string imprimante)
            : base(etiq, lib, reference, prix, prixunit, promo, eco, paysage, id, gar, ecomob, dim, mat, montage, tva,
                  id_afficher, tva_afficher, dim_afficher, mat_afficher, dimap, spec, proc, nat, textile, cAnim, cEtat, cType, style, imit, null)
        {
            _imprimante = imprimante;
            try
            {
                Panel etiquette = Etiquette(row);
                // The panel sits at the origin and the client area takes its exact size with
                // scrolling off, so the form's surface is the label alone, with no margin and no
                // scroll bar.
                etiquette.Location = new Point(0, 0);
                Controls.Add(etiquette);
                AutoScroll = false;
                ClientSize = etiquette.Size;
            }
            catch (Exception ex)
            {
                // If the label cannot be built, the form stays empty; the error goes out with the
                // current company name and Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Imprime l'étiquette (autant d'exemplaires que la quantité de la ligne) sans dialogue.
        /// </summary>
        public void Imprimer()
        {
            try
            {
                // The print form's Name is copied from the form's Text as it stands when Imprimer
                // runs.
                PrintForm printForm = new PrintForm(this, false)
                {
                    Name = Text
                };
                printForm.Print(this, false, 0, 1, _imprimante);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
