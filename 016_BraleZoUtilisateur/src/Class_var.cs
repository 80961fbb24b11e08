/*
 * Holds the database connection settings and the colour theme as static fields shared across the
 * program, and applies that theme to forms and Infragistics managers. Get_/Set_ pairs read and
 * replace the connection values. Calc_coul3 derives a darker colour (coul3) and a text colour
 * (forecol) from Class_user._coul2, so it must run after _coul2 changes and before the theme is
 * applied. The three-argument Appliquer_couleur paints the MDI tab manager and the ribbon, then
 * passes the main form and each MDI child to the form overload. That overload recolours the form
 * and hands every control to the Control overload.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;

namespace BraleZo.Utilisateur
{
	public partial class Class_var
	{
		/// <summary>
		/// Each connection field is written only through its Set_ method or directly, and read back
		/// unchanged by the matching Get_ method.
		/// </summary>
		public static string _bd_type = "sql";
		public static void Set_type(string type)
		{
			_bd_type = type;
		}
		
		public static string _serveur = ".";
		public static void Set_serveur(string serveur)
		{
			_serveur = serveur;
		}

        public static string Catalog = "BraleZo.GestionCommerciale";
		public static void Set_catalog(string catalog)
		{
			Catalog = catalog;
		}
		
		public static string _instance = "sqlexpress2008";
		public static void Set_instance(string instance)
		{
			_instance = instance;
		}
		
		public static string Get_bd_type()
		{
			return _bd_type;
		}
		
		public static string Get_serveur()
		{
			return _serveur;
		}
		
		public static string Get_catalog()
		{
			return Catalog;
		}
		
		public static string Get_instance()
		{
			return _instance;
		}

        public static Color coul1 = Color.FromArgb(252, 252, 252);

        public static int offset_coul = 40;

        /// <summary>
        /// This copies _coul2 once, when the class is first initialised; it stays stale until
        /// Calc_coul3 runs.
        /// </summary>
        public static Color coul3 = Class_user._coul2;
        public static Color forecol = Color.Black;

        /// <summary>
        /// Darkens _coul2 by offset_coul on each channel, clamped at 0, and chooses the text colour
        /// drawn on it. Example: _coul2 = (100, 30, 200) with offset 40 gives coul3 = (60, 0, 160).
        /// </summary>
        public static void Calc_coul3()
        {
            try
            {
                // ToArgb compares alpha as well, so only an opaque pure black switches the text to
                // white.
                if (Class_user._coul2.ToArgb() == Color.Black.ToArgb()) { forecol = Color.White; } else { forecol = Color.Black; }
                int R = ((Class_user._coul2.R - offset_coul < 0) ? 0 : Class_user._coul2.R - offset_coul);
                int G = ((Class_user._coul2.G - offset_coul < 0) ? 0 : Class_user._coul2.G - offset_coul);
                int B = ((Class_user._coul2.B - offset_coul < 0) ? 0 : Class_user._coul2.B - offset_coul);
                // The three-argument FromArgb makes coul3 fully opaque whatever the alpha of
                // _coul2.
                coul3 = System.Drawing.Color.FromArgb(R, G, B);
            }
            catch (Exception ex)
            {
                // Any exception is reported to ClassErreur with the full stack text and the label
                // "appliquer couleur" rather than rethrown.
                ClassErreur.Erreur(ex.ToString(), "appliquer couleur");
            }
        }

        public static void Appliquer_couleur(System.Windows.Forms.Form form, Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager tab, Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tool)
        {
            try
            {
                // When the chosen colour is DodgerBlue, the designer-set appearances are left
                // untouched and nothing is repainted.
                if (Class_user._coul2.ToArgb() != System.Drawing.Color.DodgerBlue.ToArgb())
                {
                    // The tab manager and the toolbar manager may each be null; each is then
                    // skipped on its own.
                    if (tab != null)
                    {
                        tab.Appearance.BackColor = coul1;
                        tab.Appearance.BackColor2 = Class_user._coul2;
                        tab.Appearance.ForeColor = System.Drawing.Color.Black;

                        tab.TabSettings.SelectedTabAppearance.BackColor = coul3;
                        tab.TabSettings.SelectedTabAppearance.ForeColor = forecol;
                    }

                    if (tool != null)
                    {
                        //application menu
                        tool.Ribbon.ApplicationMenu.FooterToolbar.Settings.Appearance.BackColor = coul1;
                        tool.Ribbon.ApplicationMenu.FooterToolbar.Settings.Appearance.BackColor2 = Class_user._coul2;
                        tool.Ribbon.CaptionAreaAppearance.BackColor = coul1;
                        tool.Ribbon.CaptionAreaAppearance.BackColor2 = Class_user._coul2;
                        tool.Ribbon.ApplicationMenu.ToolAreaLeft.Settings.Appearance.BackColor = coul1;
                        tool.Ribbon.ApplicationMenu.ToolAreaLeft.Settings.Appearance.BackColor2 = Class_user._coul2;
                        tool.Ribbon.ApplicationMenu.ToolAreaRight.Settings.Appearance.BackColor = coul1;
                        tool.Ribbon.ApplicationMenu.ToolAreaRight.Settings.Appearance.BackColor2 = Class_user._coul2;
                        // This second assignment to the caption area overrides the one above, so
                        // its gradient ends in coul3, not _coul2.
                        tool.Ribbon.CaptionAreaAppearance.BackColor = coul1;
                        tool.Ribbon.CaptionAreaAppearance.BackColor2 = coul3;
                        tool.Ribbon.GroupSettings.Appearance.BackColor = coul1;
                        tool.Ribbon.GroupSettings.Appearance.BackColor2 = coul3;
                        //couleur head groupbox
                        tool.Ribbon.GroupSettings.Appearance.ForeColor = System.Drawing.Color.Black;
                        tool.Ribbon.GroupSettings.CaptionAppearance.BackColor = coul1;
                        tool.Ribbon.GroupSettings.CaptionAppearance.BackColor2 = Class_user._coul2;
                        tool.Ribbon.GroupSettings.CaptionAppearance.ForeColor = Color.Black;
                        tool.Ribbon.GroupSettings.ToolAppearance.ForeColor = Color.Black;
                        //couleur des tab
                        tool.Ribbon.TabAreaAppearance.BackColor = coul1;                        
                        tool.Ribbon.TabAreaAppearance.BackColor2 = Class_user._coul2;

                        tool.Ribbon.TabSettings.Appearance.BackColor = coul1;
                        tool.Ribbon.TabSettings.Appearance.BackColor2 = Class_user._coul2;
                        tool.Ribbon.TabSettings.Appearance.ForeColor = Color.Black;
                    }
                    //applique la couleur de fond au form
                    Appliquer_couleur(form);
                    // Only the children open at the time of the call are recoloured; children
                    // opened later need their own call.
                    foreach (System.Windows.Forms.Form f in form.MdiChildren)
                    {
                        Appliquer_couleur(f);
                    }
                }
            }
            catch (Exception ex)
            {                
                // An exception here stops the remaining steps, so the forms after the failing
                // point keep their old colours.
                ClassErreur.Erreur(ex.ToString(), "appliquer couleur");
            }
        }

        public static void Appliquer_couleur(System.Windows.Forms.Form form)
        {
            try
            {
                if (Class_user._coul2.ToArgb() != System.Drawing.Color.DodgerBlue.ToArgb())
                {
                    // The test uses Color equality rather than ARGB, so a white form keeps its
                    // background and every other form gets coul1.
                    if (form.BackColor != System.Drawing.Color.White)
                    {
                        form.BackColor = Class_var.coul1;
                    }
                    // Controls are cast to Control and passed to that overload, so nested controls
                    // are handled there, not in this loop.
                    foreach (object control in form.Controls)
                    {
                        Appliquer_couleur((System.Windows.Forms.Control)control);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "appliquer couleur");
            }
        }
	}
}
