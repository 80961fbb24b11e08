/*
 * Main window of the commercial management module. On construction it calls the VerifUnSeulProc
 * check and can show a login dialog. It applies the user's colours to the form, tab manager and
 * toolbars, and for companies whose type is not "meuble" it asks for an agency when the parameters
 * require one and none is set. It then loads a background logo and builds the title from the
 * company, the agency and the logged-in user's login. connexion repeats the login for a new
 * session: it tears down child and owned forms, rebuilds the designer controls, reapplies colours,
 * redoes the agency choice and calls affiche_menus. Cancelling a dialog disposes the form and
 * exits, and exceptions go to the shared error routine before disposal.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO; 
using System.Windows.Forms;
using BraleZo.Data.Modele;

using BraleZo.ComptaPaye;
using BraleZo.BD;
using WMPLib;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using System.Linq;



namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Description résumée de Form_visu.
    /// </summary>
    public partial class Form_visu : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Form _splash = null;
        private System.Threading.Thread clav_thread = null;
        private ThreadHasFinishedDelegateHandler ThreadHasFinishedDelegate;

        public UltraTabbedMdiManager ultraTabbedMdiManager1;
        datasets.gestion_comm gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.societeTableAdapter societeTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.societeTableAdapter();
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.agenceTableAdapter agenceTableAdapter2 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.agenceTableAdapter();
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.caisseTableAdapter caisseTableAdapter2 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.caisseTableAdapter();
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.PARAMETRAGETableAdapter parametrageTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.PARAMETRAGETableAdapter();
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.prix_venteTableAdapter prix_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.prix_venteTableAdapter();
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Form1_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private System.Windows.Forms.Timer timer1;
        private BraleZo.Variables.Form_pave_numerique pavnum = new BraleZo.Variables.Form_pave_numerique();


        /// <summary>
        /// splash is kept in _splash; login decides whether the login dialog and agency choice run
        /// or only the colours are applied.
        /// </summary>
        public Form_visu(System.Windows.Forms.Form splash,bool login)
        {
            try
            {
                
                //
                // Requis pour la prise en charge du Concepteur Windows Form
                //
                InitializeComponent();
                _splash = splash;
                BraleZo.VerifUnSeulProc.ClassVerifUnSeulProc.VerifUnSeulProc();
                // With login false, neither the login dialog nor the agency selection is shown;
                // the form only gets the user's colours.
                if (login == true)
                {

                    BraleZo.Utilisateur.Form_login fo = new Utilisateur.Form_login();
                    if (fo.ShowDialog() == DialogResult.OK)
                    {
                        BraleZo.Utilisateur.Class_var.Appliquer_couleur(this, ultraTabbedMdiManager1, ultraToolbarsManager1);

                        // The agency step is skipped for "meuble" companies; otherwise it runs
                        // only when choix_agence is true and _num_agence is negative.
                        if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble")
                        {
                            if (Class_params.choix_agence == true && Class_params._num_agence < 0)
                            {
                                BraleZo.GestionCommerciale.societe_parametres.Form_choix_agence frmch = new societe_parametres.Form_choix_agence();
                                if (frmch.ShowDialog() == DialogResult.OK)
                                {
                                    // clsag is not read again; the stock id is taken just below
                                    // from the static Class_agence.ag_stock_vente.
                                    BraleZo.ComptaPaye.Class_agence clsag = new ComptaPaye.Class_agence(frmch._agence_id);
                                    Class_params.agence_id = frmch._agence_id;
                                    ComptaPaye.Class_agence.ag_id = frmch._agence_id;
                                    ComptaPaye.Class_agence.ag_nom_courant = frmch._agence_lib;
                                    // Convert.ToInt32 throws if ag_stock_vente is not numeric,
                                    // which sends control to the catch block.
                                    Class_params.stock_vente_id = Convert.ToInt32(ComptaPaye.Class_agence.ag_stock_vente);
                                }
                                else
                                {
                                    // Cancelling the agency dialog closes the form and ends the
                                    // application.
                                    this.Dispose();
                                    Application.Exit();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Cancelling or failing the login closes the form and ends the
                        // application.
                        this.Dispose();
                        Application.Exit();
                    }
                }
                else
                {
                    BraleZo.Utilisateur.Class_var.Appliquer_couleur(this, ultraTabbedMdiManager1, ultraToolbarsManager1);
                }
            
                // For a local server "." the rep path is used as is; otherwise colons are removed,
                // so a rep of "D:\App\" gives "D\App\LOGOS\logo_fond.jpg".
                string chemin = "";
                if (Class_var.Get_serveur() == ".")
                {
                    chemin = BD.ClassBD.rep + @"LOGOS\logo_fond.jpg";
                }
                else
                {
                    chemin= ClassBD.rep.Replace(":", "") + @"LOGOS\logo_fond.jpg";
                }
                // If the file does not exist, the form keeps its default background.
                if (File.Exists(chemin))
                {
                    BackgroundImage = Image.FromFile(chemin);
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                }
                // The title reads company name, space, agency name, then the login in brackets,
                // e.g. "A B  - [ x ]". If no utilisateur row has util_id equal to Class_user._id,
                // indexing [0] throws and the catch handles it.
                this.Text = ComptaPaye.Class_societe._nom_courant + " " + ComptaPaye.Class_agence.ag_nom_courant + "  - [ " + Class_params.data.gestion_comm1.utilisateur.Select("util_id=" + BraleZo.Utilisateur.Class_user._id.ToString())[0]["util_login"].ToString() + " ]";
            }
            catch (Exception e)
            {
                // The full exception text is reported with the company name and Program.maj before
                // the form is disposed.
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                this.Dispose();
            }
        }

        #region " Fonctions privées "
        /// <summary>
        /// Switches the session: a new login rebuilds the whole window from InitializeComponent and
        /// then repeats the same agency rules as the constructor.
        /// </summary>
        private void connexion()
        {
            try
            {
                BraleZo.Utilisateur.Form_login fo = new Utilisateur.Form_login();
                if (fo.ShowDialog() == DialogResult.OK)
                {
                    // Components registered in the container are detached so that
                    // InitializeComponent can register fresh ones.
                    foreach (System.ComponentModel.Component c in this.components.Components)
                    {
                        this.components.Remove(c);
                    }
                    // MDI children and owned forms from the previous session are disposed so none
                    // stay open under the new user.
                    foreach (Form fe in this.MdiChildren)
                    {
                        fe.Dispose();
                    }
                    foreach (Form fe in this.OwnedForms)
                    {
                        fe.Dispose();
                    }
                    // The tab manager is disposed and all controls are cleared because
                    // InitializeComponent creates and adds them again; otherwise the toolbars and
                    // dock areas would be duplicated.
                    this.ultraTabbedMdiManager1.Dispose();
                    this.Controls.Clear();

                    this.InitializeComponent();

                     
                    // Colours are applied to the new tab manager and toolbars manager created by
                    // InitializeComponent.
                    BraleZo.Utilisateur.Class_var.Appliquer_couleur(this, ultraTabbedMdiManager1, ultraToolbarsManager1);
                    this.Refresh();
                    // The window state is set to Normal and then back to Maximized so the rebuilt
                    // form is laid out again at full size.
                    this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

                    
 
                    // The agency selection follows the same conditions and cancel behaviour as in
                    // the constructor.
                    if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble")
                    {
                        if (Class_params.choix_agence == true && Class_params._num_agence < 0)
                        {
                            BraleZo.GestionCommerciale.societe_parametres.Form_choix_agence frmch = new societe_parametres.Form_choix_agence();
                            if (frmch.ShowDialog() == DialogResult.OK)
                            {
                                BraleZo.ComptaPaye.Class_agence clsag = new ComptaPaye.Class_agence(frmch._agence_id);
                                Class_params.agence_id = frmch._agence_id;
                                ComptaPaye.Class_agence.ag_id = frmch._agence_id;
                                ComptaPaye.Class_agence.ag_nom_courant = frmch._agence_lib;
                                Class_params.stock_vente_id = Convert.ToInt32(ComptaPaye.Class_agence.ag_stock_vente);
                            }
                            else
                            {
                                this.Dispose();
                                Application.Exit();
                            }
                        }
                    }

                     
                    // Menus are rebuilt only after a successful login and agency step.
                    affiche_menus();
                }
                else
                {
                    this.Dispose();
                    Application.Exit();
                }
            }
            catch (Exception e)
            {
                // Any exception during the rebuild is reported with the company name and
                // Program.maj, and the form is disposed.
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                this.Dispose();
            }
        }     
        #endregion 
    }
}
