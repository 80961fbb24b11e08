/*
 * Trims the main form's ribbon according to configuration and per-user rights. Inactive_menus
 * checks one parameter flag and, when it is off, hides a fixed set of ribbon groups and tools
 * across several tabs; a per-company name test hides a few more. DroitsHabitat runs only for
 * companies of the habitat type: it loads the current user's rows from a rights table and shows or
 * hides each tool of the habitat tab, then each group, from those rows. Both methods change only
 * visibility on ultraToolbarsManager1 and send any exception to the error logger, together with
 * the company name and the assembly build number.
 */
using System;
using System.Data;
using System.Media;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System.Drawing.Drawing2D;
using BraleZo.RecupErreur;
using AutoUpdaterDotNET;
using BraleZo.VerifUnSeulProc;
using System.Net.Http;
using System.Management;
using System.Linq;
using BraleZo.ComptaPaye;
using BraleZo.Outils;
using BraleZo.Utilisateur;
using System.Xml.Schema;

namespace BraleZo.GestionCommerciale
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Only hides things and never shows them again, so calling it when the flag is on leaves
        /// the ribbon as it already is. Statements outside the small try blocks have no local
        /// guard: if one of their lookups throws, control jumps to the outer catch and every later
        /// hiding step is skipped.
        /// </summary>
        private void Inactive_menus()
        {
            try
            {
                // All of the hiding below depends on this single flag being false; when it is
                // true, the method does nothing.
                if (!Class_parametres._actif)
                {
                    // Hiding a whole group hides all of its tools in this tab without going
                    // through each tool's key.
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_non_clot"].Visible = false;

                    // Setting SharedProps affects every instance of the tool that shares this key,
                    // so the item also disappears from any other toolbar or menu that holds it,
                    // not just from this ribbon group.
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["ARTICLES"].Tools["FAMILLES"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["ARTICLES"].Tools["Analyse des prix de vente"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["ARTICLES"].Tools["Etiquettes"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["ARTICLES"].Tools["Gestion des groupes"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["ARTICLES"].Tools["Rayonnage"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["ARTICLES"].Tools["etiq_viv"].SharedProps.Visible = false;

                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Visible = false;

                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Visible = false;

                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["GARAGE"].Visible = false;

                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["ARDP"].SharedProps.Visible = false;
                    // This tool is also disabled, not only hidden, unlike the other tools in this
                    // method, which stay enabled.
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["ARDP"].SharedProps.Enabled = false;

                    // Each item here needs its parent cast to PopupMenuTool. A failed cast or a
                    // missing key logs the error and skips the rest of this block, so the items
                    // after the failing one stay visible.
                    try
                    {
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Inventaires"]).Tools["Scanpal"].SharedProps.Visible = false;
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Inventaires"]).Tools["Cipher Labi"].SharedProps.Visible = false;
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["list_stk_min_neg"].SharedProps.Visible = false;
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["Anomalies Stocks"].SharedProps.Visible = false;
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["echeance_stk"].SharedProps.Visible = false;
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["Commande de produits"].SharedProps.Visible = false;
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["gest_comm"].SharedProps.Visible = false;
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["Justification tout stock"].SharedProps.Visible = false;
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["ventes_hebdo"].SharedProps.Visible = false;
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["stockfinjour"].SharedProps.Visible = false;
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["Proforma fournisseur"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build); }

                    // Unlike the block above, this and most of the blocks below swallow their
                    // exception without logging, so a missing key fails silently and the method
                    // goes on to the next block.
                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Entrées en stock"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    {}

                    try
                    {
                        // Hides the Inventaires popup itself. Its child items were already hidden
                        // above, so the menu stays hidden even if another step later makes the
                        // parent visible again.
                        ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Inventaires"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build); }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["remise_cuve"].SharedProps.Visible = false;
                        ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["MAJ PRIX"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    // The Livraisons entries are reached through the popup cast, and the
                    // supplier-payment tool shares this guard. If the cast fails, that tool stays
                    // visible.
                    try
                    {
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"]).Tools["prog_liv"].SharedProps.Visible = false;
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"]).Tools["suivi_depot"].SharedProps.Visible = false;
                        ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Tools["Règlement fournisseur"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Tools["Saisie Facture/BL HT"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Tools["Facturer un client"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Tools["control_bl"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["cheq_imp"].SharedProps.Visible = false;

                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["Affacturage"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["DEVIS"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["RECOUVREMENTS"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["Réservations  labo"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["Cartes station"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    // The group is hidden, and then its tool is hidden through SharedProps, so the
                    // tool is also gone wherever else it is placed.
                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Visible = false;
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["Saisie comptable"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["saisie_cheque"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["ret_cheq_imp"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["saisie_effet"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["trait_fac_div"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Tools["integ_banque"].SharedProps.Visible = false;
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Tools["maj_banq"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    // Each TVA sub-item has its own try, so a missing entry does not stop the next
                    // one from being hidden.
                    try
                    {
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"]).Tools["Réglement TVA"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"]).Tools["Réédition Déclaration"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).Tools["calc_da_var"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools["elem_paye"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools["annulation_paye"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    try
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools["DADS-U"].SharedProps.Visible = false;
                    }
                    catch (Exception ex)
                    { }

                    // These habitat lines have no local try. If the habitat tab or one of these
                    // keys cannot be resolved, the remaining habitat steps, including the
                    // company-specific block, are skipped through the outer catch.
                    ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["SAISIE_habitat"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Suivi livraisons et règlements habitat"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Bons de préparation"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["AGENDA POSES"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Bons de préparation"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Bons de livraison"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["CLOTURE"].SharedProps.Visible = false;

                    ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["Rapports"].Tools["Tableau commande articles"].SharedProps.Visible = false;

                    // The company name is upper-cased before this exact string comparison, so only
                    // that one configured company also loses these habitat items and the whole
                    // Rapports group.
                    if (Class_societe._nom_courant.ToUpper() == "ZENDANEX RUN")
                    {
                        ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Documents validés habitat"].SharedProps.Visible = false;
                        ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["Rapports"].Visible = false;
                        ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["SUIVI SAV"].SharedProps.Visible = false;
                    }
                }
          
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build); }
        }

        /// <summary>
        /// Applies the rights table to the habitat tab only. When the user has no rows at all,
        /// every tool and group keeps its current visibility. A row whose right is not "N" makes
        /// its tool visible, and that holds even for a tool that Inactive_menus hid earlier if it
        /// ran first.
        /// </summary>
        private void DroitsHabitat()
        {
            try
            {

                // Exact, case-sensitive match on the company type, so the rights table is read
                // only for habitat companies.
                if (Class_societe._type_societe == "habitat")
                {
                    // Builds a new database helper from the connection settings in Class_var; the
                    // query below takes the user id as a parameter instead of concatenating it
                    // into the SQL.
                    BraleZo.BD.ClassBD bd_temp = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd_temp.Cmd.CommandText = "select * from droits_util_habitat where duh_util=@util";
                    bd_temp.AjouterParam("@util", Class_user._id);
                    DataTable dt = new DataTable();
                    bd_temp.DataAdapter.SelectCommand = bd_temp.Cmd;
                    bd_temp.DataAdapter.Fill(dt);
                    // An empty result means that no rights are set up for this user, and the
                    // ribbon is left untouched.
                    if (dt.Rows.Count > 0)
                    {
                        foreach (RibbonGroup group in ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups)
                        {
                            // au_moins_1 turns true when at least one tool in the group has a row
                            // granting access.
                            bool au_moins_1 = false;
                            // groupe_trouve turns true when at least one tool in the group has any
                            // row, whether it grants or denies.
                            bool groupe_trouve = false;

                            foreach (ToolBase tool in group.Tools)
                            {
                                // Builds a DataTable.Select filter on the tool key. Single quotes
                                // in the key are replaced by spaces so they cannot end the quoted
                                // literal; a key such as l'x is therefore looked up as l x, and
                                // the row must store it in that form.
                                string temp = "duh_tool='" + tool.Key.Replace("'", " ") + "'";
                                // If several rows match the same key, only the first one is used
                                // below.
                                if (dt.Select(temp).Length > 0)
                                {
                                    groupe_trouve = true;
                                    // The right is compared after upper-casing, so both "n" and
                                    // "N" deny access. Any other value, including an empty one,
                                    // counts as granted.
                                    if (dt.Select(temp)[0]["duh_droit"].ToString().ToUpper() == "N")
                                    {
                                        tool.SharedProps.Visible = false;                                       
                                    }
                                    else
                                    {                                       
                                        // The tool is set visible explicitly, so a grant overrides
                                        // an earlier hide.
                                        tool.SharedProps.Visible = true;
                                        au_moins_1 = true;
                                    }
                                }
                                else
                                {
                                    // A tool with no row keeps its current visibility, except for
                                    // these two margin reports, which are hidden when the user's
                                    // level is above 4.
                                    if (tool.Key == "Marges sur période par document" || tool.Key == "Marges et coeffs sur période par famille")
                                    {
                                        if(Class_user._niveau>4)
                                        {
                                            tool.SharedProps.Visible = false;
                                        }
                                    }                                    
                                }
                            }
                            // A group is hidden only when it has at least one row and none of them
                            // grants access. For example, if two tools have rows that are both
                            // "N", the group is hidden; if one of them is "O", it stays shown. A
                            // group with no matching rows at all is set visible.
                            if (au_moins_1==false && groupe_trouve)
                            {
                                group.Visible = false;
                            }
                            else
                                group.Visible = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build); }
        }
    }
}
