/*
 * Shapes the main window's ribbon and status bar from the company type, the module settings, the
 * user's level and the user's rights table. affiche_menus works in a fixed order. It writes the
 * status text, then applies visibility by company type and module, then hides or removes items per
 * right for users above level 1, then applies the level thresholds. For users above level 4 it
 * last collapses the ribbon and opens the sales form inside this window. Most steps hide groups or
 * remove tools, and a few turn module groups on. Tools removed by one call are no longer in their
 * groups for a later call. Any exception not caught locally ends the method through a single outer
 * catch that logs it.
 */
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.GestionCommerciale.clients;
using BraleZo.GestionCommerciale.stocks;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Data.Entity;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;



namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu : Form
    {

        /// <summary>
        /// Reads only static state from Class_societe, Class_params, Class_user, Form_maj and
        /// Program, plus the ribbon built in ultraToolbarsManager1, and returns nothing. Its whole
        /// effect is on the ribbon, the status bar and, at the highest levels, a new sales form.
        /// Tools are removed from their groups rather than hidden. The result therefore depends on
        /// the ribbon still holding its designer items when this runs, and on the company,
        /// parameter and user values already being set.
        /// </summary>
        private void affiche_menus()
        {
            // One try covers the whole body. Inner tries around single rights let later rights
            // still run after one lookup fails. Any statement without an inner try of its own,
            // such as the module removals a little further down, jumps straight to the final catch
            // and ends the method there.
            try
            {
                // The status bar shows the database version and the program version read from
                // Form_maj, followed by a fixed number written into the text.
                this.ultraStatusBar1.Panels[0].Text = "Gestatio V.2 (Bd : " + BraleZo.ComptaPaye.DIVERS.Form_maj.version_bd.ToString() + " Prog : " + BraleZo.ComptaPaye.DIVERS.Form_maj.version_programme.ToString() + " Maj : "+ 603 +")";
                // The zone-and-period sales statistic is offered only to furniture companies. For
                // every other company type it is hidden through SharedProps.
                if (Class_societe._type_societe != "meuble")
                {
                    // SharedProps belongs to the tool definition in the manager, not to its place
                    // in this group. Setting Visible there therefore hides ventes_zone_periode
                    // wherever the tool appears. The test is an exact, case-sensitive string
                    // comparison, so a type stored as "Meuble" counts as another type and the tool
                    // is hidden.
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["ventes_zone_periode"].SharedProps.Visible = false;
                }
                    // The furniture group is shown for furniture companies, and also when
                    // multi-stock sales is enabled whatever the company type.
                    if (Class_societe._type_societe == "meuble" || Class_params._multi_stock_vente)
                {
                    // Only the exact value "meuble" takes the first part of the condition. For
                    // example, with _type_societe "Meuble" and _multi_stock_vente false, the else
                    // branch runs and the group ends hidden.
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Visible = true;
                }
                else
                {
                    // The miscellaneous cash-register entry is removed in a try whose catch is
                    // empty. A missing entry is silently ignored, and the MEUBLES group is still
                    // hidden on the next statement.
                    try
                    {
                        // Reading Tools["Divers_caisse"].Index gives the tool's current position
                        // in the stats_caisse group, and RemoveAt drops that position from this
                        // group's collection. If the key is not there, the lookup fails before
                        // RemoveAt runs, so the collection stays as it was.
                        ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Divers_caisse"].Index);
                    }
                    catch (Exception)
                    {

                    }
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Visible = false;
                }

                // Without the cash-register module, three day entries are removed and the related
                // groups are hidden. The cont_sous_caisse entry is hidden, not removed, so it
                // stays in the collection.
                if (!Class_params.caisse)
                {
                    // Each removal looks its tool up by key at the moment it runs, so the
                    // positions shifting after one RemoveAt do not affect the next one. For
                    // example, if stats_ventes_jour sat at 2 and Stocks Ventes at 3, the first
                    // removal moves Stocks Ventes to 2, and the second lookup reads 2 and removes
                    // the right tool.
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["stats_ventes_jour"].Index);
                    // None of these three removals has an inner try. If any of the keys is
                    // missing, the remaining removals and every later step of the method are
                    // skipped by the outer catch.
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["Stocks Ventes"].Index);
                    // The same three keys are looked up again in the caisse_jour rights below.
                    // Once this branch has run they are gone from the group. A denied right for
                    // any of them then fails at its lookup and goes to that right's own catch,
                    // which logs its message and removes nothing.
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["arret_caisse"].Index);
                    // These two groups are hidden, not emptied, so their tools stay in place. The
                    // rights code further down can still find them by key and change them, for
                    // example the Caisses popup inside stats_caisse.
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_non_clot"].Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Visible = false;
                    // Because the change goes through SharedProps, any other placement of
                    // cont_sous_caisse in the manager is hidden as well. Other code can therefore
                    // still reach the tool by its key in caisse_jour.
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["cont_sous_caisse"].SharedProps.Visible = false;
                }
                // Module flags come before user rights. Rights can only hide or remove further
                // items, so a group hidden here for the company never reappears because of a
                // right.
                if (Class_params.station)
                {
                    // Setting Visible to true makes the fuel groups shown for station companies
                    // whatever the designer state was. For users above level 1, the stock and
                    // statistics rights further down can still hide these groups again.
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Visible = true;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Visible = true;
                    // The GNR clients entry is turned on through SharedProps, which reaches every
                    // placement of that tool. The else branch does not touch it, so for
                    // non-station companies it keeps its designer visibility.
                    ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["gestion"].Tools["Clients GNR"].SharedProps.Visible = true;
                   // The upper-case comparison makes the fuel-supplier check case-insensitive. The
                   // two report entries stay visible only when the supplier name reads TOTAL.
                   if (BraleZo.ComptaPaye.Class_societe._petrolier.ToUpper() != "TOTAL")
                    {
                        // If _petrolier is null, calling ToUpper throws. The outer catch then ends
                        // the method here, before the clothing, module-tab and rights steps. As a
                        // worked case, a stored value with a trailing space becomes that text in
                        // capitals with the space kept. It does not match the compared text, so
                        // both entries are hidden.
                        ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Matrice PNL TOTAL"].SharedProps.Visible = false;
                        // Non Fuel Report is not touched in this branch, so a station company
                        // keeps that report whatever its supplier. Only the two entries named here
                        // depend on the supplier test.
                        ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["NFR 1 LIGNE"].SharedProps.Visible = false;
                    }
                }
                else
                {
                    // When the station flag is off, the fuel groups and all three fuel-margin
                    // reports are hidden, whoever the supplier is.
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Visible = false;
                    // The groups are hidden rather than having their tools removed. The carbu
                    // stock and statistics rights below therefore still find their tools by key,
                    // and may remove them from a group that is already hidden.
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Visible = false;
                    // The three margin reports are hidden through SharedProps while the MARGES
                    // BENEFICIAIRES group itself stays as it is. The group's other reports, such
                    // as the family-and-period comparison, stay visible.
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Non Fuel Report"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Matrice PNL TOTAL"].SharedProps.Visible = false;
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["NFR 1 LIGNE"].SharedProps.Visible = false;
                }

                // The clothing group is shown only for clothing companies. The clothing statistic
                // in VENTES DIVERSES is hidden for all the others.
                if (Class_societe._type_societe == "vetement")
                {
                    // VETEMENTS is set in both branches, so at this point its state follows the
                    // company type alone. Later in the method, only the level-based removal of
                    // rectif_depotage touches this group again.
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["VETEMENTS"].Visible = true;
                }
                else
                {
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["VETEMENTS"].Visible = false;
                    // The clothing statistic is hidden through SharedProps and stays in VENTES
                    // DIVERSES. The later removals in that group look tools up by key, so its
                    // presence does not shift or block them.
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Vetements"].SharedProps.Visible = false;
                }
                // The accounting and payroll tabs are hidden here when their module is off. A
                // right granted later cannot show them again, because the rights code only sets
                // Visible to false.
                if (!Class_params.compta)
                {
                    // Hiding a tab keeps its groups and tools in their collections. Later lookups
                    // of COMPTA groups and tools by key still succeed even when the tab is not
                    // shown.
                    ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Visible = false;
                }
                if (!Class_params.paye)
                {
                    // The payroll tab is hidden but kept. For users above level 1, the PAYE rights
                    // further down still read their keys from tab_droits, so those keys are still
                    // needed even when the payroll module is off.
                    ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Visible = false;
                }

                // This entry is set explicitly in both branches, so its visibility follows the
                // setting and not whatever the designer default was.
                if (Class_params._nb_transaction_carbu)
                {
                    // _nb_transaction_carbu is a plain flag, so there is no third state. When the
                    // cash-register module is off, the stats_caisse group holding this tool is
                    // already hidden, but the tool's SharedProps is still set here.
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["nb_transac_carbu"].SharedProps.Visible = true;
                }
                else
                {
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["nb_transac_carbu"].SharedProps.Visible = false;
                }

                // Rights are applied only above level 1, so level 0 and level 1 users keep every
                // menu the module settings left. Each right reads tab_droits by key and casts the
                // value to Boolean. A key that is absent, or a value that is not a Boolean,
                // throws. That throw is caught by the nearest enclosing try, or by the outer catch
                // where there is none.
                if (Class_user._niveau > 1)
                {
                    // Throughout this block, a denied parent right hides the whole tab or group,
                    // and its child rights are not checked. Only a granted parent leads on to
                    // item-by-item removal.
                    if (!(Boolean)Class_user.tab_droits["ua_caisse"]) { try { ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Visible = false; }catch(Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : Caisse introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                    else
                    {
                        // Hiding caisse_jour keeps its tools. The unclosed-register and figures
                        // rights after this block are still read, and only the five item rights
                        // inside the else are skipped.
                        if (!(Boolean)Class_user.tab_droits["ua_caisse_jour"]) { try { ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Visible = false; } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : Caisse jour introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                        else
                        {
                            // The pattern Tools.RemoveAt(Tools[key].Index) looks the tool up by
                            // key, then removes it from this group's collection only. A missing
                            // key throws at the lookup, and each item has its own catch so the
                            // remaining rights still apply. The catch only logs a message naming
                            // the ribbon node that was not found.
                            if (!(Boolean)Class_user.tab_droits["ua_caisse_jour_saisie_vente"]) { try { ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["saisie_vente"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : saisie vente introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            // Each item right is checked independently of the others. For example,
                            // denying only ua_caisse_jour_visualisation removes visu_vente and
                            // leaves saisie_vente, stats_ventes_jour, Stocks Ventes and
                            // arret_caisse in caisse_jour.
                            if (!(Boolean)Class_user.tab_droits["ua_caisse_jour_visualisation"]) { try { ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["visu_vente"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : visu vente  introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            // ua_caisse_stat acts on stats_ventes_jour in the caisse_jour group.
                            // It does not act on the stats_caisse group, which has its own rights
                            // further down.
                            if (!(Boolean)Class_user.tab_droits["ua_caisse_stat"]) { try { ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["stats_ventes_jour"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : stats vente jour introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            if (!(Boolean)Class_user.tab_droits["ua_caisse_jour_stk_ventes"]) { try { ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["Stocks Ventes"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : stock vente introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            // arret_caisse is the last caisse_jour item. The order of these five
                            // removals does not change the result, because each one finds its tool
                            // by key rather than by a stored position.
                            if (!(Boolean)Class_user.tab_droits["ua_caisse_jour_arret"]) { try { ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["arret_caisse"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : arret_caisse introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                        }
                        // The cash-register day rights above apply only within caisse_jour. The
                        // rights for unclosed registers and figures are read whenever the CAISSE
                        // tab itself is allowed.
                        if (!(Boolean)Class_user.tab_droits["ua_caisse_non_clot"]) { try { ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_non_clot"].Visible = false; } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : Caisse non clot introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                        // With ua_caisse_chiffres denied, stats_caisse is hidden and none of the
                        // seven rights under it are read. Those include the three removals that
                        // have no try of their own, so their keys and tools are not needed for
                        // such a user.
                        if (!(Boolean)Class_user.tab_droits["ua_caisse_chiffres"]) { try { ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Visible = false; } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : stats Caisse introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                        else
                        {
                            // Removing the Caisses popup takes its three inner entries with it.
                            // The else branch that hides them one by one runs only when the popup
                            // stays in the group.
                            if (!(Boolean)Class_user.tab_droits["ua_caisse_chiffres_caisses"]) { try { ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : stats caisse , Caisse introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            else
                            {
                                // These entries sit inside the "Caisses" popup menu, so the tool
                                // has to be cast to PopupMenuTool to reach its own Tools. They are
                                // hidden through SharedProps.Visible, not removed. SharedProps is
                                // shared by every instance of the same tool in the manager.
                                if (!(Boolean)Class_user.tab_droits["ua_caisse_chiffres_caisses_reedition"]) { try { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"]).Tools["reedit_caisse"].SharedProps.Visible = false; } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : rééedition Caisse introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                                // The cast expects the Caisses tool to be a PopupMenuTool. A tool
                                // of another type makes the cast throw inside this try, and the
                                // message for the visu entry is logged.
                                if (!(Boolean)Class_user.tab_droits["ua_caisse_chiffres_caisses_lignes"]) { try { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"]).Tools["visu_caisse"].SharedProps.Visible = false; } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : visu Caisse introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                                // Each of the three popup entries has its own try. If
                                // reedit_caisse is missing, the visu_caisse and Stats vente caisse
                                // checks still run.
                                if (!(Boolean)Class_user.tab_droits["ua_caisse_chiffres_caisses_stats"]) { try { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"]).Tools["Stats vente caisse"].SharedProps.Visible = false; } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : stats vente Caisse introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            }
                            // These three removals have no try of their own. A missing tool or
                            // right key here leaves this point for the outer catch at the end of
                            // the method, and all later rights are skipped.
                            if (!(Boolean)Class_user.tab_droits["ua_caisse_chiffres_ventes"]) { ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["stats_vent_per"].Index); }
                            // Unlike the Caisses entries, these tools are removed directly from
                            // stats_caisse. Denying ua_caisse_chiffres_reglements therefore takes
                            // Règlements par caisse out of the group, while the popup entries
                            // above were only hidden.
                            if (!(Boolean)Class_user.tab_droits["ua_caisse_chiffres_reglements"]) { ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Règlements par caisse"].Index); }
                            // Versements en banque is the last cash-register right. After it,
                            // control moves to the STOCKS tab, whose ua_stock lookup also has no
                            // inner try.
                            if (!(Boolean)Class_user.tab_droits["ua_caisse_chiffres_versements"]) { ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Versements en banque"].Index); }
                        }
                    }



                    // When the stock right is denied, the whole STOCKS tab is hidden and none of
                    // its group rights below are read.
                    if (!(Boolean)Class_user.tab_droits["ua_stock"]) { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Visible = false; }
                    else
                    {
                        // When ua_articles is denied, the articles group is hidden as a unit and
                        // its six item rights are not read. For such a user those six keys are not
                        // needed in tab_droits.
                        if (!(Boolean)Class_user.tab_droits["ua_articles"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Visible = false; } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : group articles introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                        else
                        {
                            if (!(Boolean)Class_user.tab_droits["ua_articles_fiche"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools["FICHE ARTICLE"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : fiche article introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            // Each article item is removed independently, so any combination of
                            // these rights gives a matching subset of the group.
                            if (!(Boolean)Class_user.tab_droits["ua_famille"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools["FAMILLES"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : famille introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            // As a worked case, with ua_articles true, ua_famille false and every
                            // other article right true, only FAMILLES leaves the group. Analyse
                            // des prix de vente, Etiquettes, Gestion des groupes, Rayonnage and
                            // FICHE ARTICLE remain.
                            if (!(Boolean)Class_user.tab_droits["ua_analyse_prix"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools["Analyse des prix de vente"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : Analyse prix de vente introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            if (!(Boolean)Class_user.tab_droits["ua_etiquettes"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools["Etiquettes"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : Etiquettes introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            if (!(Boolean)Class_user.tab_droits["ua_groupes"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools["Gestion des groupes"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : gestion groupes introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            if (!(Boolean)Class_user.tab_droits["ua_rayonnage"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools["Rayonnage"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : rayonnage introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                        }



                        // When stock handling is denied, the STOCKS group is hidden and the rights
                        // for entries, inventories and stock state are not read.
                        if (!(Boolean)Class_user.tab_droits["ua_stock_stock"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Visible = false; } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : stocks introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                        else
                        {
                            // Stock entries, inventories and stock state are removed
                            // independently. Denying all three rights leaves the STOCKS group
                            // visible but without these three tools.
                            if (!(Boolean)Class_user.tab_droits["ua_stock_stock_entree"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Entrées en stock"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : entrees en stock introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            if (!(Boolean)Class_user.tab_droits["ua_stock_stock_inventaire"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Inventaires"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : inventaires introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            if (!(Boolean)Class_user.tab_droits["ua_stock_stock_etat_stock"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : etat des stocks introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                        }


                        // This right can hide the fuel group even at a fuel station. The reverse
                        // does not hold: when the station flag is off the group is already hidden,
                        // and granting the right does not bring it back.
                        if (!(Boolean)Class_user.tab_droits["ua_stock_carbu"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Visible = false; }catch(Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : group carbu introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                        else
                        {
                            // The seven fuel item rights are read only when ua_stock_carbu is
                            // granted. At a non-station company they still run, and act on a group
                            // the station flag already hid.
                            if (!(Boolean)Class_user.tab_droits["ua_stock_carbu_jaugeage"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["Jaugeage"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : jaugeage introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            if (!(Boolean)Class_user.tab_droits["ua_stock_carbu_remise_cuve"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["remise_cuve"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : remise en cuve introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            if (!(Boolean)Class_user.tab_droits["ua_stock_carbu_gestion"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["fich_gest_carb"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : fiche gestion carburant introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            if (!(Boolean)Class_user.tab_droits["ua_stock_carbu_irl"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["IRL"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : IRL introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            if (!(Boolean)Class_user.tab_droits["ua_stock_carbu_registre"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["Registre carburant"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : registre carb introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            // The Achats lookup goes through the Tools collection of
                            // carbu_ribbonGroup1. Only the placement in this group is removed, and
                            // any tool with the same key in another group is left alone.
                            if (!(Boolean)Class_user.tab_droits["ua_stock_carbu_achats"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["Achats"].Index); } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : achats carburant introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            // Here the try also wraps the rights lookup. A missing right key is
                            // therefore logged with the fuel-price message, not left to the outer
                            // catch.
                            try { if (!(Boolean)Class_user.tab_droits["ua_stock_carbu_maj"]) { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["MAJ PRIX"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : Maj prix carb introuvable", Class_societe._nom_courant + " " + Program.maj); }
                        }
                        
                        // Furniture rights are read only for furniture companies. When the MEUBLES
                        // group is visible only because of the multi-stock setting, it stays
                        // visible with no rights check.
                        if (Class_societe._type_societe == "meuble")
                        {
                           
                          
                            // The try here covers only hiding MEUBLES. The ua_stock_meubles lookup
                            // sits in the if condition outside it, so a missing key for that right
                            // reaches the outer catch and ends the method.
                            if (!(Boolean)Class_user.tab_droits["ua_stock_meubles"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Visible = false; }catch(Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : meubles introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                            else
                            {
                                // This try wraps the removal of the whole "Livraisons" entry. Each
                                // sub-entry then has its own try, so one missing sub-entry does
                                // not stop the others.
                                try
                                {
                                    // Removing Livraisons takes its popup with it, so the
                                    // sub-entry rights in the else are skipped. If the removal
                                    // fails, the enclosing catch logs the livraisons message and
                                    // the supplier rights still run afterwards.
                                    if (!(Boolean)Class_user.tab_droits["ua_livraison_meuble"])
                                    { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"].Index); }
                                    else
                                    {
                                        // Each sub-entry casts Livraisons to PopupMenuTool again
                                        // and hides its item through SharedProps. Because each has
                                        // its own try, a failure on prog_liv still lets the
                                        // suivi_depot, suiv_liv, recap and rech_fac checks run.
                                        try { if (!(Boolean)Class_user.tab_droits["ua_liv_prog_liv"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"]).Tools["prog_liv"].SharedProps.Visible = false; } }
                                        catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : programmation livraisons  introuvable", Class_societe._nom_courant + " " + Program.maj); }

                                        try { if (!(Boolean)Class_user.tab_droits["ua_liv_saisie_depot"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"]).Tools["suivi_depot"].SharedProps.Visible = false; } }
                                        catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : saisie depot  introuvable", Class_societe._nom_courant + " " + Program.maj); }

                                        try { if (!(Boolean)Class_user.tab_droits["ua_liv_suivi_liv"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"]).Tools["suiv_liv"].SharedProps.Visible = false; } }
                                        catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : suivi livraisons  introuvable", Class_societe._nom_courant + " " + Program.maj); }

                                        // A single right controls four recap entries at once. They
                                        // are hidden in this order, and the first one that is
                                        // missing stops the rest, because all four share one try.
                                        try { if (!(Boolean)Class_user.tab_droits["ua_liv_recap"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"]).Tools["recap_liv"].SharedProps.Visible = false; ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"]).Tools["recap_veh"].SharedProps.Visible = false; ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"]).Tools["recap_ret"].SharedProps.Visible = false; ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"]).Tools["recap_mens"].SharedProps.Visible = false; } }
                                        catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : recap livraisons  introuvable", Class_societe._nom_courant + " " + Program.maj); }

                                        // rech_fac is the last Livraisons entry. After its check,
                                        // control leaves the else and the enclosing try completes,
                                        // so the livraisons message is logged only for failures
                                        // outside the per-entry tries.
                                        try { if (!(Boolean)Class_user.tab_droits["ua_liv_recherche"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"]).Tools["rech_fac"].SharedProps.Visible = false; } }
                                        catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : recherche livraisons  introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                    }


                                }
                                catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : livraisons introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            }
                          


                        }




                        // Supplier rights wrap the rights lookup itself in each try, so a missing
                        // key is logged per item and the remaining suppliers continue.
                        if (!(Boolean)Class_user.tab_droits["ua_stock_fournisseurs"]) { try { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Visible = false; } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : fournisseurs introuvable", Class_societe._nom_courant + " " + Program.maj); } }
                        else
                        {
                            try {if (!(Boolean)Class_user.tab_droits["ua_stock_fournisseurs_fiche"]) { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Tools["Fiches fournisseurs"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : fiche fournisseur introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            try {if (!(Boolean)Class_user.tab_droits["ua_stock_fournisseurs_cpte"]) { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Tools["Comptes fournisseurs"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : compte fournisseur introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            try {if (!(Boolean)Class_user.tab_droits["ua_stock_fournisseurs_reglement"]) { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Tools["Règlement fournisseur"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : reglt fournisseur introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            // The four supplier items are independent. Denying only
                            // ua_stock_fournisseurs_liste_cred removes Liste Fournisseurs
                            // Créditeurs and keeps the fiche, account and payment entries.
                            try {if (!(Boolean)Class_user.tab_droits["ua_stock_fournisseurs_liste_cred"]) { ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Tools["Liste Fournisseurs Créditeurs"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : liste fourn crediteurs introuvable", Class_societe._nom_courant + " " + Program.maj); }
                        }
                    }
                   
                    // The CLIENTS section is wrapped in a try as a whole, and again per group and
                    // per item. Whatever fails is logged at the innermost level that catches it,
                    // and the other groups go on.
                    try
                    {
                        // A failure on the ua_clients lookup itself is caught by the section try
                        // and logged as CLIENTS not found. The STATS, COMPTA, PAYE and DIVERS
                        // rights therefore still run afterwards.
                        if (!(Boolean)Class_user.tab_droits["ua_clients"]) { ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Visible = false; }
                        else
                        {
                            // When invoicing is denied, the FACTURATION group is hidden. Otherwise
                            // the invoice and delivery-note check entries are handled one by one.
                            try { if (!(Boolean)Class_user.tab_droits["ua_clients_facturation"]) { ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Visible = false; }
                                else
                                {
                                    // fac_vente and control_bl each sit in their own try inside
                                    // the FACTURATION try. If fac_vente is missing, the control_bl
                                    // check still runs.
                                    try { if (!(Boolean)Class_user.tab_droits["ua_clients_facturation_edition"]) { ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Tools["fac_vente"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : fac_vente introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                    try
                                    {
                                        if (!(Boolean)Class_user.tab_droits["ua_clients_facturation_controle"]) { ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Tools["control_bl"].Index); }
                                    }
                                    catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : control bl introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                }
                            }
                            catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : FACTURATION introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            // The gestion block has a try separate from FACTURATION's. A failure
                            // in invoicing does not stop the client-management checks, and the
                            // reverse holds too.
                            try
                            {
                                // When client management is denied, the "gestion" group is hidden.
                                // That includes the GNR clients entry shown earlier for fuel
                                // stations.
                                if (!(Boolean)Class_user.tab_droits["ua_clients_gestion"]) { ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["gestion"].Visible = false; }
                                else
                                {
                                    try 
                                    {
                                        // Removing the Clients tool leaves Clients GNR in place.
                                        // That is a different key in the same group, and it
                                        // depends on the station flag set earlier.
                                        if (!(Boolean)Class_user.tab_droits["ua_clients_gestion_fiche"])
                                        { ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["gestion"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["gestion"].Tools["Clients"].Index); }
                                    }
                                    catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : fiche client introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                    try
                                    {
                                        // Clients fidèles is checked in its own try. If the
                                        // Clients removal above failed, this check still runs.
                                        if (!(Boolean)Class_user.tab_droits["ua_clients_gestion_client_fidele"])
                                        { ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["gestion"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["gestion"].Tools["Clients fidèles"].Index); }
                                    }
                                    catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : client fidele introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                }
                            }
                            catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : group gestion client introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            // Four tools are checked under suiv_cli: visu_copt_cli, the debtor
                            // list, Commandes clients and DEVIS. Each is removed only from this
                            // group.
                            try
                            {
                                // Each client follow-up entry has its own try, so one missing
                                // entry does not stop the checks on the others.
                                if (!(Boolean)Class_user.tab_droits["ua_clients_suivi"]) { ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Visible = false; }
                                else
                                {
                                    try
                                    {
                                        // As a worked case, with ua_clients_suivi true and only
                                        // ua_clients_suivi_compte false, visu_copt_cli is removed.
                                        // The debtor list, client orders and DEVIS stay in
                                        // suiv_cli.
                                        if (!(Boolean)Class_user.tab_droits["ua_clients_suivi_compte"])
                                        { ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["visu_copt_cli"].Index); }
                                    }
                                    catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : visu compte client introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                    try
                                    {
                                        if (!(Boolean)Class_user.tab_droits["ua_clients_suivi_debiteurs"])
                                        { ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["Liste des clients débiteurs"].Index); }
                                    }
                                    catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : liste clients debiteurs introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                    try
                                    {
                                        if (!(Boolean)Class_user.tab_droits["ua_clients_suivi_commandes"])
                                        { ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["Commandes clients"].Index); }
                                    }
                                    catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : commandes clients introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                    try
                                    {
                                        if (!(Boolean)Class_user.tab_droits["ua_clients_suivi_devis"])
                                        { ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["DEVIS"].Index); }
                                    }
                                    catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : DEVIS introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                }
                            }
                            catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : SUIVI CLIENT introuvable", Class_societe._nom_courant + " " + Program.maj); }
                        }
                    }
                    catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : CLIENTS introuvable", Class_societe._nom_courant + " " + Program.maj); }


                    // When statistics are denied, the whole STATS tab is hidden. The module-level
                    // hiding done earlier in that tab has no effect once the tab is hidden.
                    if (!(Boolean)Class_user.tab_droits["ua_stats"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Visible = false; }
                    else
                    {
                        // This try sits inside the else of ua_stats, so a missing ua_stats key
                        // still goes to the outer catch. A missing ua_stats_ventes_diverses key is
                        // logged with the group message, and the CARBURANTS and margin checks
                        // continue.
                        try
                    {
                        // A failure outside the item-level tries in this block is logged as the
                        // VENTES DIVERSES group not being found.
                        if (!(Boolean)Class_user.tab_droits["ua_stats_ventes_diverses"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Visible = false; }
                        else
                        {
                            // Eight sales statistics are checked one by one here.
                            // ventes_zone_periode, Vetements and Stats lanvofen are not among
                            // them. The first two depend on the company type earlier, and the last
                            // on the user level at the end of the method.
                            try { if (!(Boolean)Class_user.tab_droits["ua_stats_ventes_diverses_periode"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Statistiques des Ventes par période"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : stats vente P2RIODE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            try { if (!(Boolean)Class_user.tab_droits["ua_stats_ventes_diverses_horaire"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Ventes par Tranches horaires"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : VENTE TRANCHE HORAIRE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            try { if (!(Boolean)Class_user.tab_droits["ua_stats_ventes_diverses_art_fam"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["vente_art_famille"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : VENTE ART FAMILLE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            try { if (!(Boolean)Class_user.tab_droits["ua_stats_ventes_diverses_modep"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Récap par mode de paiement"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : RECAP MODE PAIEMENT introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            try { if (!(Boolean)Class_user.tab_droits["ua_stats_ventes_diverses_qte_prod"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Quantités de produits vendus sur une période"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : QTE PRODUITS VENDUS PERIODE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            try { if (!(Boolean)Class_user.tab_droits["ua_stats_ventes_diverses_plus_vendus"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Articles les plus vendus"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : ARTICLES LES PLUS VENDUS introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            try { if (!(Boolean)Class_user.tab_droits["ua_stats_ventes_diverses_vendeurs"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Stats vendeurs"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : stats VENDEURS introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            // evo_chiffres is the last rights-controlled tool of VENTES DIVERSES.
                            // After it, control leaves the group try and moves on to the
                            // CARBURANTS statistics.
                            try { if (!(Boolean)Class_user.tab_droits["ua_stats_ventes_diverses_evo_mens"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["evo_chiffres"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : EVO MENS FAM introuvable", Class_societe._nom_courant + " " + Program.maj); }
                        }
                    }
                    catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : GROUP stats vente DIVERSES introuvable", Class_societe._nom_courant + " " + Program.maj); }

                        try
                        {
                            // The carbu statistics rights are read even when the station flag
                            // already hid this group. Their removals then act on a hidden group.
                            if (!(Boolean)Class_user.tab_droits["ua_stats_carbu"])
                            { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Visible = false; }
                            else
                            {
                                // Each of the three fuel statistics has its own try. If the daily
                                // tracking tool is missing, the monthly tracking and
                                // daily-turnover checks still run.
                                try { if (!(Boolean)Class_user.tab_droits["ua_stats_carbu_jour"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Tools["Suivi journalier des Ventes"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : SUIVI JOUR CARBU introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_stats_carbu_mois"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Tools["Suivi mensuel des Ventes"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : SUIVI MOIS CARBU introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_stats_carbu_repartition_ca_jour"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Tools["Répartition CA par jour"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : REPARTITION CA JOUR introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            }
                        }
                        catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : GROUP STATS CARBU introuvable", Class_societe._nom_courant + " " + Program.maj); }
                        try
                        {
                            // When margins are denied, the group is hidden and the individual
                            // margin report rights are not read.
                            if (!(Boolean)Class_user.tab_droits["ua_stats_marges"])
                            {
                                // Hiding the group keeps its five rights-controlled reports in the
                                // collection, together with any SharedProps state the station
                                // settings gave them earlier.
                                ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Visible = false;

                            }
                            else
                            {
                                // Items that the station settings already hid with SharedProps are
                                // still removed here when the right is denied. Removing them from
                                // the group and hiding them through SharedProps are two separate
                                // effects.
                                try { if (!(Boolean)Class_user.tab_droits["ua_stats_marges_nfr"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Non Fuel Report"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : NFR introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_stats_marges_nfr1"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["NFR 1 LIGNE"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : NFR1 introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_stats_marges_mat_pnl"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Matrice PNL TOTAL"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : MATRICE PNL introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                // The last two margin reports have no module condition earlier in
                                // the method. The rights read here are the only thing that
                                // controls them.
                                try { if (!(Boolean)Class_user.tab_droits["ua_stats_marges_comp_famille_periode"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Comparaison marges par famille et période"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : COMP MARGES FAMILLES introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_stats_marges_recap_vente_prod_fourn"]) { ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Récap ventes  produits /  fournisseur"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : RECAP VENTE PRODUIT FOURN introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            }
                        }
                        catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : GROUP MARGES introuvable", Class_societe._nom_courant + " " + Program.maj); }
                    }


                    //COMPTA
                    if (!(Boolean)Class_user.tab_droits["ua_compta"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Visible = false; }
                    else
                    {
                        // The COMPTA rights run for users above level 1 whenever ua_compta is
                        // true, even if the accounting module is off. In that case the removals
                        // act on a tab that was already hidden.
                        try
                        {
                            // Accounting entry rights follow the same two levels: a denied group
                            // hides saisie_compta, otherwise each entry is removed on its own.
                            if (!(Boolean)Class_user.tab_droits["ua_compta_saisie"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Visible = false; }
                            else
                            {
                                // Five entries of saisie_compta are handled as plain tools, each
                                // removed on its own right. trait_fac_div follows as a popup with
                                // two entries of its own.
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_saisie_saisie"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["Saisie comptable"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : sAISIE COMPTABLE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_saisie_saisie_cheque"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["saisie_cheque"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : SAISIE CHEQUE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_saisie_saisie_impaye"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["ret_cheq_imp"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : RETOUR CHEQ IMPAYE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_saisie_saisie_effet"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["saisie_effet"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : SAISIE EFFETS introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                // verrou is removed on its own right. The other saisie entries do
                                // not depend on it, and it does not depend on them.
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_saisie_verrouillage"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["verrou"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : VERROU introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try
                                {
                                    // A denied invoice right removes the whole trait_fac_div
                                    // popup. When it is allowed, its two sub-entries are hidden,
                                    // not removed.
                                    if (!(Boolean)Class_user.tab_droits["ua_compta_saisie_facs"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["trait_fac_div"].Index); }
                                    else
                                    {
                                        // The two invoice entries are hidden through SharedProps.
                                        // Any other placement of fac_achats or fac_fg_immos in the
                                        // manager is hidden as well, not only the one inside
                                        // trait_fac_div.
                                        try { if (!(Boolean)Class_user.tab_droits["ua_compta_saisie_facs_achats"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["trait_fac_div"]).Tools["fac_achats"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : COMPTA FACS ACHATS introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                        try { if (!(Boolean)Class_user.tab_droits["ua_compta_saisie_facs_fg"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["trait_fac_div"]).Tools["fac_fg_immos"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : FACS FG ET IMMOS introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                    }
                                }
                                catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : sAISIE FACS introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            }
                        }
                        catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : GROUP SAISIE COMPTABLE introuvable", Class_societe._nom_courant + " " + Program.maj); }


                        try
                        {
                            // Each accounting view is removed on its own when its right is denied.
                            if (!(Boolean)Class_user.tab_droits["ua_compta_visu"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["visu_compta"].Visible = false; }
                            else
                            {
                                // Four account views are checked: journal, client, supplier and
                                // general. Each is removed only from visu_compta when its right is
                                // denied.
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_visu_journal"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["visu_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["visu_compta"].Tools["visu_journal"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : VISU JOURNAL introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_visu_client"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["visu_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["visu_compta"].Tools["visu_cpt_cli"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : VISU COMPTE CLIENT introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_visu_fourn"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["visu_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["visu_compta"].Tools["visu_cpt_fourn"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : VISU COMPTE FOURNISSEUR introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_visu_gene"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["visu_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["visu_compta"].Tools["visu_cpt_gen"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : VISU COMPTE GENE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            }
                        }
                        catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : COMPTA VISU GROUPE introuvable", Class_societe._nom_courant + " " + Program.maj); }

                        try
                        {
                            // Bank update and reconciliation are the only two items in this group
                            // that depend on rights.
                            if (!(Boolean)Class_user.tab_droits["ua_compta_banque"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Visible = false; }
                            else
                            {
                                // maj_banq and point_banq have separate rights and tries. A user
                                // can keep bank reconciliation without bank update, or the
                                // reverse.
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_banque_maj"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Tools["maj_banq"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : MAJ BANQUE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_banque_pointage"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Tools["point_banq"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : POINTAGE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            }
                        }
                        catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : GROUPE BANQUE introuvable", Class_societe._nom_courant + " " + Program.maj); }


                        // Only the TVA popup leaves editions_compta here. edit_compta and
                        // rel_cab_compta in the same group are handled by the two blocks that
                        // follow, each with its own parent right.
                        try
                        {
                            // For TVA, a denied parent right removes the whole popup from
                            // "editions_compta" rather than hiding a group. The detailed rights
                            // below only hide entries inside the popup.
                            if (!(Boolean)Class_user.tab_droits["ua_compta_tva"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"].Index); }
                            else
                            {
                                // The five TVA entries are hidden one by one. If all five rights
                                // are denied, the TVA popup stays in the group with none of its
                                // entries visible.
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_tva_decl"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"]).Tools["decla_tva"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : DECL TVA introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_tva_ca_taux"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"]).Tools["ca_taux_tva"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : CA TVA introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_tva_reglt"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"]).Tools["Réglement TVA"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : REGLEMENT TVA introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_tva_taux"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"]).Tools["Taux de TVA"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : TAUX TVA introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_tva_reedition"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"]).Tools["Réédition Déclaration"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : REEDITION TVA introuvable", Class_societe._nom_courant + " " + Program.maj); }

                            }
                        }
                        catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : TVA introuvable", Class_societe._nom_courant + " " + Program.maj); }

                       
                        try
                        {
                            // This works like TVA. "edit_compta" is a popup inside the shared
                            // "editions_compta" group, so denying it removes only that popup and
                            // leaves the rest of the group.
                            if (!(Boolean)Class_user.tab_droits["ua_compta_editions"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"].Index); }
                            else
                            {
                                
                                   
                                // Six accounting editions inside edit_compta are hidden one by
                                // one. Each has its own catch, whose message names the report that
                                // was not found.
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_editions_da"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).Tools["calc_da_var"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : CALCUL DA VAR STOCK introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_editions_balance"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).Tools["Balances"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : BALANCES introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_editions_grd_livre"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).Tools["Grands Livres"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : GRDS LIVRES introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_editions_bilan"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).Tools["Bilans"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : BILAN introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_editions_detail_charges"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).Tools["detail_charges"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : DETAIL CHARGES CPT EXPL introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_editions_immos"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).Tools["tab_immos"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : IMMOS introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            }
                        }
                        catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud :  EDITIONS COMPTABLES introuvable", Class_societe._nom_courant + " " + Program.maj); }


                        try
                        {
                            // "rel_cab_compta" lives in the same group as TVA and the editions, so
                            // each of the three parent rights removes one popup independently.
                            if (!(Boolean)Class_user.tab_droits["ua_compta_relation"]) { ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["rel_cab_compta"].Index); }
                            else
                            {
                                // Only two export entries of rel_cab_compta depend on rights.
                                // cloture_exo in the same popup is hidden later by user level.
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_relation_balance"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["rel_cab_compta"]).Tools["Balancesexport"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : EXPORT BALANCE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_compta_relation_grd_livre"]) { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["rel_cab_compta"]).Tools["Grand livre export"].SharedProps.Visible = false; } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : EXPORT GRD LIVRE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            }
                        }
                        catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : relation cab compta introuvable", Class_societe._nom_courant + " " + Program.maj); }
                    }

                    //PAYE
                    if (!(Boolean)Class_user.tab_droits["ua_paye"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Visible = false; }
                    else
                    {
                        // The ua_paye lookup just above has no try of its own, so a missing key
                        // there ends the method. A failure on the PAYE group or on ua_paye_paye is
                        // caught here and logged with the group message.
                        try
                        {
                            // When payroll is denied, the PAYE group is hidden. Otherwise its
                            // three entries are checked one by one.
                            if (!(Boolean)Class_user.tab_droits["ua_paye_paye"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Visible = false; }
                            else
                            {
                                // elem_paye, edition_paye and annulation_paye are removed
                                // independently. Denying one leaves the other two in the PAYE
                                // group.
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_paye_maj"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools["elem_paye"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : ELEM PAYE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_paye_edition"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools["edition_paye"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : EDITION PAYE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_paye_annul"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools["annulation_paye"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : ANNULATION PAYE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            }
                        }
                        catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : GROUPE PAYE introuvable", Class_societe._nom_courant + " " + Program.maj); }

                        try
                        {
                            // When personnel access is denied, the PERSONNEL group is hidden,
                            // including the DADS-U entry.
                            if (!(Boolean)Class_user.tab_droits["ua_paye_personnel"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Visible = false; }
                            else
                            {
                                // Five personnel entries are checked, each with its own try. A
                                // failure on an earlier entry does not stop the DADS-U check at
                                // the end.
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_personnel_fiche"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools["fiche_sala"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : FICHE SALA introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_personnel_elem_repet"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools["elem_rep"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : ELEM REPET introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_personnel_droits_conges"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools["droits_conges"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : DROITS CONGES introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_personnel_heures_trav"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools["htrav_par_sal"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : HEURES TRAVAILLEES introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_personnel_dadsu"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools["DADS-U"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : DADSU introuvable", Class_societe._nom_courant + " " + Program.maj); }

                            }
                        }
                        catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : GROUPE PERSONNEL introuvable", Class_societe._nom_courant + " " + Program.maj); }

                        try
                        {
                            // The group and one of its tools share the key taux_cotisations. The
                            // first lookup is for the group, the second for the tool.
                            if (!(Boolean)Class_user.tab_droits["ua_paye_taux"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["taux_cotisations"].Visible = false; }
                            else
                            {
                                // This lookup goes through the group's Tools collection. Here
                                // taux_cotisations therefore names the tool inside the group of
                                // the same name, and RemoveAt drops only that tool.
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_taux_taux"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["taux_cotisations"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["taux_cotisations"].Tools["taux_cotisations"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : TAUX COTISATION introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_taux_decl_mens"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["taux_cotisations"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["taux_cotisations"].Tools["declarations_mens"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : DECLARATIONS MENSUELLES introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_taux_decl_annu"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["taux_cotisations"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["taux_cotisations"].Tools["declarations_annuelles"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : DECLA ANNUELLES introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            }
                        }
                        catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : GROUPE TAUX introuvable", Class_societe._nom_courant + " " + Program.maj); }

                        try
                        {
                            // When payroll editions are denied, the whole editions group is
                            // hidden. Otherwise each document entry is removed on its own.
                            if (!(Boolean)Class_user.tab_droits["ua_paye_editions"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Visible = false; }
                            else
                            {
                                // Six payroll documents are checked in turn. Each right removes
                                // one tool from the editions group and nothing else.
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_editions_registre"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools["registre_personnel"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : REGISTRE PERSONNEL introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_editions_solde_tt_cpte"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools["solde_tout_compte"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : SOLDE TT COMPTE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_editions_certif_trav"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools["certifi_travail"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : CERTIF TRAVAIL introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_editions_attest_h_trav"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools["attest_heures"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : ATTEST H TRAV introuvable", Class_societe._nom_courant+ " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_editions_attest_ij"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools["Attestation pour I.J."].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : ATTEST IJ introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_paye_editions_bord_pole_emploi"]) { ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools["Bordereau Pole Emploi"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : BORDEREUA POLE EMPLOI introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            }
                        }
                        catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : GROUPE EDITIONS PAYE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                    }
                    

                    //divers


                    if (!(Boolean)Class_user.tab_droits["ua_divers"]) { ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Visible = false; }
                    else
                    {
                        // Only the utilitaires and PARAMS groups depend on rights in DIVERS. ADMIN
                        // and bd are hidden by level after the rights block, whatever the rights
                        // say.
                        try
                        {
                            // Utility rights are checked one by one. Diagnostique is the exception
                            // and depends on user level.
                            if (!(Boolean)Class_user.tab_droits["ua_divers_util"]) { ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Visible = false; }
                            else
                            {
                                // Agenda and liste_utils are removed on their own rights.
                                // droits_utils in the same group is not checked here, because it
                                // is removed later by level.
                                try { if (!(Boolean)Class_user.tab_droits["ua_divers_util_agenda"]) { ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["Agenda"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : AGENDA introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_divers_util_liste_utils"]) { ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["liste_utils"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : LISTE UTILS introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                // Diagnostique is controlled by user level, not by a right. Users
                                // above level 3 lose it even if their rights would allow it.
                                try { if (Class_user._niveau > 3) { ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["Diagnostique"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : DIAGNOSTIQUE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                // Répertoire and Sauvegarde each have their own try. Whether the
                                // Diagnostique removal just above ran or failed, these two checks
                                // still run.
                                try { if (!(Boolean)Class_user.tab_droits["ua_divers_util_repertoire"]) { ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["Répertoire"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : REPERTOIRE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_divers_util_sauv"]) { ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["Sauvegarde"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : SAUVEGARDE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            }
                        }
                        catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : GROUPE UTILITAIRES introuvable", Class_societe._nom_courant + " " + Program.maj); }

                        try
                        {
                            // Parameter entries are removed independently, so a user can keep some
                            // settings screens and lose others.
                            if (!(Boolean)Class_user.tab_droits["ua_divers_params"]) { ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Visible = false; }
                            else
                            {
                                // Six parameter screens are checked one by one, each against its
                                // own right key. Denying any subset removes exactly those tools
                                // from PARAMS.
                                try { if (!(Boolean)Class_user.tab_droits["ua_divers_params_poste"]) { ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools["parametrage"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : PARAMETRAGE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_divers_params_infos_soc"]) { ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools["societe"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : SOCIETE INFOS introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_divers_params_paye"]) { ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools["Paramètrage de la Paye"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : PARAM PAYE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_divers_params_tva"]) { ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools["period_tva"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : PERIODE TVA introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_divers_params_tactile"]) { ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools["Raccourcis Tactile"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : PARAMS TACTILE introuvable", Class_societe._nom_courant + " " + Program.maj); }
                                try { if (!(Boolean)Class_user.tab_droits["ua_divers_params_divers"]) { ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools["divers_params"].Index); } } catch (Exception e) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : PARAMS DIVERS introuvable", Class_societe._nom_courant + " " + Program.maj); }
                            }
                        }
                        catch (Exception) { ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : GROUPE DIVERS PARAMS introuvable", Class_societe._nom_courant + " " + Program.maj); }
                    }

                }

                // The level checks below are cumulative thresholds, not exclusive ranges. A level
                // 5 user receives all four sets of restrictions, including the sales-screen
                // start-up.
                if (Class_user._niveau > 1)
                {
                    // Admin and database groups are hidden by level alone, for every user above
                    // level 1, whatever their rights say.
                    ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["ADMIN"].Visible = false;
                    // These two lines have no try. If either group key is missing, the outer catch
                    // ends the method, and the cloture_exo hiding and the higher-level steps below
                    // do not run.
                    ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["bd"].Visible = false;
                    // If the closing entry is missing, the exception is ignored without any
                    // message, unlike the rights blocks above.
                    try { ((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["rel_cab_compta"]).Tools["cloture_exo"].SharedProps.Visible = false; }
                    catch (Exception) { }
                }
                // As a worked case, for a level 3 user the > 1 and > 2 blocks run and the > 3 test
                // is false. mdp keeps its designer state, droits_utils stays in utilitaires and no
                // sales form opens.
                if (Class_user._niveau > 2)
                {
                    // This removal runs even when the VETEMENTS group was hidden earlier for
                    // non-clothing companies. It has no try, so a missing tool goes to the outer
                    // catch and the rest of the method is skipped.
                    ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["VETEMENTS"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["VETEMENTS"].Tools["rectif_depotage"].Index);
                }
                // Neither statement in this block has a try. A missing mdp group or droits_utils
                // tool ends the method before the > 4 block, so no sales form is opened. A level 4
                // user gets this block and the two before it, but not the > 4 one.
                if (Class_user._niveau > 3)
                {
                    // This is the only place where the mdp group is made visible. It depends on
                    // the level being above 3, not on any right.
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["mdp"].Visible = true;
                    // The rights-management entry is removed for users above level 3, so they
                    // cannot change rights, including their own.
                    ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["droits_utils"].Index);
                }
                // A level 5 user goes through the > 1, > 2, > 3 and > 4 blocks in that order. By
                // this point rectif_depotage and droits_utils are already removed. This removal
                // has no try, so a missing Stats lanvofen tool skips the ribbon collapse and the
                // sales form.
                if (Class_user._niveau > 4)
                {
                    // The lanvofen statistics entry is removed for users above level 4 only, after
                    // their rights have already been applied.
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools.RemoveAt(ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Stats lanvofen"].Index);

                    // The ribbon is collapsed before the sales form is opened, so the lowest-level
                    // users see mostly the sales screen. The ribbon tabs stay available if the
                    // user expands them.
                    ultraToolbarsManager1.Ribbon.IsMinimized = true;
                    // Only users above level 4 reach this point. The sales form gets the
                    // configured cash-register day as its argument and opens automatically as soon
                    // as the menus are shaped.
                    caisse.Form_vente f = new caisse.Form_vente(Class_params.caisse_jour);
                    // The form is shown only if it is still alive after its constructor runs. A
                    // form that disposed of itself while being built is skipped, so Show is never
                    // called on a disposed instance.
                    if (!f.IsDisposed)
                    {
                        // Making this window the MDI parent keeps the sales form inside the main
                        // window, not as a separate top-level window.
                        f.MdiParent = this;
                        // Show returns without waiting for the sales form to close. affiche_menus
                        // therefore finishes while the form stays open inside this window.
                        f.Show();
                    }
                }
            }
            catch (Exception E)
            {
                // This outer catch ends the whole method at the first exception no inner catch
                // handles. Every later step is then skipped: the rights of the other tabs, the
                // level-based hiding and the automatic sales screen. The ribbon keeps whatever
                // state it had reached. The message uses the exception text and the same
                // company-name suffix as the inner messages.
                ClassErreur.Erreur(E.ToString(), Class_societe._nom_courant +" " + Program.maj);
            }

        }
    }
}
