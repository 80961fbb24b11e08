/*
 * Sets up the main window after login: it loads the parameter lists, shows the RGPD and FAC
 * notices once per user, writes version text to the status bar, then shows or hides ribbon tabs,
 * groups and tools in a fixed order of passes. Company type and module flags from Class_societe
 * and Class_params come first, then the habitat/MIBENIX layout and role windows, then, above level
 * 1, the rights tree in Utilisateur.Class_user.tab_droits, then plain level thresholds. After the
 * flag pass most steps only hide items, so each later pass narrows what the earlier ones left. One
 * outer try catches whatever the inner tries do not.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Printings;
using BraleZo.Data;
using System.Data.OleDb;
using Infragistics.Win.UltraWinStatusBar;
using BraleZo.GestionCommerciale.caisse;
using System.Diagnostics.Eventing.Reader;
using BraleZo.GestionCommerciale.societe_parametres;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

using BraleZo.GestionCommerciale.divers;

namespace BraleZo.GestionCommerciale
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Reads Class_societe, Class_params, FormParamsDivers, Class_commercial and
		/// Utilisateur.Class_user, and writes to ultraToolbarsManager1 and ultraStatusBar1. Ribbon
		/// keys are looked up by string, so a key missing from the designer throws. Inside an inner
		/// try that error is reported and the next check runs. Anywhere else control jumps to the
		/// final catch, and every later step is skipped, including Inactive_menus and
		/// DroitsHabitat. The method also changes two Class_params flags for some company types and
		/// can open MDI child windows.
		/// </summary>
		internal void Affiche_menus()
		{
			// This try covers the whole body. Its catch reports the exception and the method
			// returns normally, leaving the ribbon in whatever state the steps before the throw
			// produced.
			try
			{
				// The four parameter lists load before any menu work and inside the try, so a
				// failure while loading them skips every ribbon change below and is reported by
				// the final catch.
				Class_params.ChargerFamilles();
				Class_params.ChargerModesReglt();
				Class_params.ChargerTva();
				Class_params.ChargerUtils();
				// Hides export_veldavan unless the company type is "meuble" and the lowercased
				// trading name contains "kit", "pro" or "hem". The single | evaluates all three
				// Contains calls, which gives the same result as ||. Example: type "meuble" with
				// name "Meubles Pro" gives "meubles pro", which contains "pro", so the tool keeps
				// its designer state. Type "vetement" with the same name hides it. _nom_courant is
				// read only when the type is "meuble", because && stops at the first false
				// operand.
				if(!(Class_societe._type_societe == "meuble" && (Class_societe._nom_courant.ToLower().Contains("kit") | Class_societe._nom_courant.ToLower().Contains("pro") | Class_societe._nom_courant.ToLower().Contains("hem"))))
				{
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools["divers_params"]).Tools["export_veldavan"].SharedProps.Visible = false;
				}
				
				//rgpd
				if(BraleZo.Utilisateur.Class_user._niveau == 2)
				{
					// Only users at exactly level 2 see the RGPD notice. The marker is a file
					// named "infoRGPD" followed by the user id, resolved against the process
					// working directory, and only its existence is tested. Example: user id 17
					// looks for "infoRGPD17". Starting the program from another working directory
					// finds no marker and shows the notice again.
					if(!File.Exists("infoRGPD"+ BraleZo.Utilisateur.Class_user._id))
					{
						// ShowDialog blocks until the notice is closed, so the marker is written
						// only after the user dismisses it, and the menu setup waits until then.
						FormInfosRGPD form = new FormInfosRGPD();
						form.ShowDialog();
						// File.Create makes the marker or empties an existing one. Nothing is
						// written into it, because only its presence matters. If the directory
						// cannot be written, the call throws and the final catch skips the rest of
						// the menu setup.
						File.Create("infoRGPD" + BraleZo.Utilisateur.Class_user._id);
					}
				}
				
				#region info "important FAC"
				// The FAC notice goes to levels 2 and 3. A level-2 user with neither marker sees
				// the RGPD notice first and then this one, and each has its own marker file, so
				// the two are acknowledged separately.
				if(BraleZo.Utilisateur.Class_user._niveau >= 2 &&
				   BraleZo.Utilisateur.Class_user._niveau < 4)
				{
					// The marker follows the RGPD pattern with the prefix "infoFAC", so user id 17
					// checks for "infoFAC17" in the working directory.
					if(!File.Exists("infoFAC" + Utilisateur.Class_user._id))
					{
						// The notice form is reached through the divers.messages namespace. Like
						// the RGPD notice it is modal, so setup pauses until it is closed, and the
						// marker is created afterwards.
						divers.messages.FormInfosFAC FormInfosFAC = new divers.messages.FormInfosFAC();
						FormInfosFAC.ShowDialog();
						File.Create("infoFAC" + Utilisateur.Class_user._id);

					}
				}

				#endregion
				
				// Panel 0 gets the database, program and update versions from Form_maj. Example:
				// version_bd 12, version_programme 3 and V_maj 7 give "Gestatio V.2 (Bd : 12 Prog
				// : 3 Maj : 7)", and the suffix line below then appends " [NORME]".
				ultraStatusBar1.Panels[0].Text =
					"Gestatio V.2 (Bd : " + Form_maj.version_bd + " Prog : "
					+ Form_maj.version_programme + " Maj : " + Form_maj.V_maj + ")";
				
				// Panel 1 shows the assembly's product version, separate from the Form_maj values
				// shown in panel 0.
				ultraStatusBar1.Panels[1].Text = Application.ProductVersion;
				// Panel 0 is fully reassigned above before this suffix is appended, so calling the
				// method again still yields one " [NORME]" and never a doubled one.
				ultraStatusBar1.Panels[0].Text = ultraStatusBar1.Panels[0].Text + " [NORME]";
				
				
				// Bookshop companies get the Stocks_Ventes tool relabelled rather than hidden.
				// Only the Caption changes, so the key "Stocks_Ventes" still finds it later,
				// including in the ua_caisse_jour_stk_ventes rights check.
				if("librairie" == Class_societe._type_societe)
				{
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["Divers_caisse_jour"]).Tools["Stocks_Ventes"].SharedProps.Caption = "Liste Livre Auteur Editeur";
				}
				
				// ventes_zone_periode is kept only for "meuble" companies. The comparison is
				// ordinal and case-sensitive, so a type stored as "Meuble" would hide it.
				if(Class_societe._type_societe != "meuble")
				{
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["ventes_zone_periode"].SharedProps.Visible = false;
				}
				
				// The MEUBLES stock group is shown for "meuble" and "habitat" companies and hidden
				// for every other type. Inside this branch the type is already one of those two,
				// so the inner test passes for both whatever _multi_stock_vente holds. For
				// "meuble" companies the rights pass can still hide the group again through
				// ua_stock_meubles.
				if(Class_societe._type_societe == "meuble" || Class_societe._type_societe == "habitat")
				{
					if(Class_societe._type_societe == "meuble" ||
					   Class_params._multi_stock_vente ||
					   Class_societe._type_societe == "habitat")
					{
						// This is the only line that shows MEUBLES. Every later change to the
						// group only hides it.
						ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Visible = true;
					}
				}
				else
				{
					// Every type other than "meuble" and "habitat" loses the group here, including
					// "bralezo", whose whole STOCKS tab is hidden further down anyway.
					ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Visible = false;
				}
				
				// With the cash-register module off, the daily cash tools, the unclosed-registers
				// group and the cash statistics tools are hidden. Class_params.caisse is read here
				// with its configured value. The habitat/MIBENIX branch sets it to false only
				// later, and that branch hides the whole CAISSE tab on its own.
				if(Class_params.caisse == false)
				{
					// Tools and groups are hidden one by one rather than the whole CAISSE tab, so
					// other CAISSE groups such as garage and VETEMENTS stay under their own
					// checks.
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["stats_ventes_jour"]
						.SharedProps.Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["Divers_caisse_jour"]
						.SharedProps.Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["arret_caisse"].SharedProps.Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_non_clot"].Visible = false;
					// cont_sous_caisse is hidden here and reconsidered by the sub-register test
					// below. That test shows it only when caisse is true, so with the module off
					// this method does not bring it back.
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["cont_sous_caisse"]
						.SharedProps.Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"].SharedProps.Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["stat_ann_corr_util"].SharedProps.Visible =
						false;
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["brouillard"].SharedProps.Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Règlements par caisse"]
						.SharedProps.Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["stats_fam_tva"].SharedProps.Visible = false;
				}
				
				// The garage flag sets the CAISSE garage group either way. The STOCKS GARAGE group
				// is only hidden when the flag is off; otherwise it keeps its designer state.
				if(Class_params.garage == true)
				{
					// Showing the CAISSE garage group can still be undone later, by the
					// habitat/MIBENIX branch or by a refused ua_caisse right, since both hide the
					// whole tab.
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["garage"].Visible = true;
				}
				else
				{
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["garage"].Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["GARAGE"].Visible = false;
				}
				
				// ARDP is both hidden and disabled. SharedProps holds the settings shared by every
				// instance of a tool key, so the change reaches any other place where the same
				// tool appears.
				if(Class_params.ARDP == false)
				{
					ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["ARDP"].SharedProps.Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["ARDP"].SharedProps.Enabled = false;
				}
				
				// Fuel-station companies get the fuel stock group, the fuel statistics group and
				// the GNR customer list. The "carbu bleu" customer list also needs
				// FormParamsDivers.v_cont_cli_carbu_bleu. Nothing here hides those two customer
				// tools when the flags are off, so in that case they keep their designer state.
				if(Class_params.station == true)
				{
					// These show operations can later be undone only by the rights pass
					// (ua_stock_carbu, ua_stats_carbu, ua_clients_gestion) or by the bralezo
					// branch, which hides whole tabs.
					ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Visible = true;
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Visible = true;
					ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["gestion"].Tools["Clients GNR"].SharedProps.Visible = true;
					if(FormParamsDivers.v_cont_cli_carbu_bleu)
					{
						ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["gestion"].Tools["Clients carbu bleu"].SharedProps.Visible =
							true;
					}
					
					// The comparison is done after ToUpper, so "Total" and "total" count as TOTAL,
					// but a longer name such as "TOTAL X" does not. The same comparison further
					// down, outside the station test, also hides Non Fuel Report for any non-TOTAL
					// company.
					if(Class_societe._petrolier.ToUpper() != "TOTAL")
					{
						ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Matrice PNL TOTAL"].SharedProps
						                     .Visible = false;
						ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["NFR 1 LIGNE"].SharedProps
						                     .Visible = false;
					}
				}
				else
				{
					// Non-station companies lose all the fuel entries. This includes the three
					// TOTAL-related margin reports, whatever the oil company, and
					// cpt_exploit_benir inside the edit_compta popup menu.
					ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Non Fuel Report"].SharedProps
					                     .Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Matrice PNL TOTAL"].SharedProps
					                     .Visible = false;
					// NFR 1 LIGNE and Matrice PNL TOTAL are hidden here and again by the TOTAL
					// test further down. Both assignments write the same value, so their order
					// does not matter.
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["NFR 1 LIGNE"].SharedProps.Visible = false;
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).Tools["cpt_exploit_benir"].SharedProps.Visible = false;
					
				}
				
				// Clothing companies get the STOCKS VETEMENTS group, and their CAISSE VETEMENTS
				// group keeps its designer state. Every other type loses both groups, the
				// Vetements sales statistic and two zone-inventory entries nested in the Cipher
				// Labi submenu.
				if(Class_societe._type_societe == "vetement")
				{
					ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["VETEMENTS"].Visible = true;
				}
				else
				{
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["VETEMENTS"].Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["VETEMENTS"].Visible = false;
					// The nested casts walk from Inventaires into its Cipher Labi submenu to reach
					// the two inner tools. Each level must be a PopupMenuTool, or the cast throws
					// and the final catch ends the setup.
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Vetements"].SharedProps.Visible = false;					
					((PopupMenuTool)((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Inventaires"]).Tools["Cipher Labi"]).Tools["Traite_inv_zone_cipher"].SharedProps
					                     .Visible = false;
					((PopupMenuTool)((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Inventaires"]).Tools["Cipher Labi"]).Tools["cum_inv_zone_scan"].SharedProps.Visible =
						false;
				}
				
				// The sub-register tool is shown only when option_sous_caisse is neither "N" nor
				// blank after trimming, and the cash module is on. Examples: "N" or "  " hide it.
				// "n" counts as set, because the first comparison is case-sensitive. A null value
				// passes the first test, then throws on Trim and sends control to the final catch.
				if(Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
				{
					if(Class_params.caisse == true)
					{
						// caisse is still read with its configured value here. For habitat and
						// MIBENIX companies the flag becomes false only later, and the CAISSE tab
						// is then hidden in full.
						ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["cont_sous_caisse"].SharedProps
						                     .Visible = true;
					}
				}
				else
				{
					// Hidden even when caisse is true, so the option value alone can remove the
					// tool.
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["cont_sous_caisse"].SharedProps.Visible =
						false;
				}
				
				// The module flags remove whole tabs here. The rights pass may later hide parts of
				// COMPTA, but nothing in this method shows a tab again once it is hidden here.
				if(Class_params.compta == false)
				{
					ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Visible = false;
				}
				
				// With payroll off the PAYE tab is hidden. The rights pass then reads no ua_paye
				// key, because it tests Class_params.paye first.
				if(Class_params.paye == false)
				{
					ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Visible = false;
				}
				
				// Only the value 0 hides the Affacturage tool. Any other value, negatives
				// included, leaves it as designed.
				if(Class_params.affacturage_num_cli == 0)
				{
					ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["Affacturage"].SharedProps.Visible = false;
				}
				
				// This flag sets nb_transac_carbu in both directions, so its designer visibility
				// never survives this method. No rights key or other check touches it afterwards.
				if(Class_params._nb_transaction_carbu)
				{
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["nb_transac_carbu"].SharedProps.Visible =
						true;
				}
				else
				{
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["nb_transac_carbu"].SharedProps.Visible =
						false;
				}
				
				// Without scanned inventory both scanner submenus are hidden. The clothing check
				// may already have hidden two tools inside Cipher Labi; hiding the parent covers
				// them as well.
				if(Class_params._inventaire_scanne == false)
				{
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Inventaires"]).Tools["Scanpal"].SharedProps.Visible = false;
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Inventaires"]).Tools["Cipher Labi"].SharedProps.Visible = false;
				}
				
				// Any oil company name containing "LANVOFEN", in any case, keeps the Lanvofen
				// statistics.
				if(Class_societe._petrolier.ToUpper().Contains("LANVOFEN") == false)
				{
					// The Lanvofen sales statistic and the Lanvofen IBD entry inside the
					// operating-accounts popup are both hidden. The second lookup casts "Comptes
					// d'exploitation" to PopupMenuTool to reach the inner entry.
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Stats Lanvofen"].SharedProps.Visible =
						false;
					
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Comptes d'exploitation"])
					                     .Tools["Lanvofen IBD"].SharedProps.Visible = false;
				}
				
				// This repeats the TOTAL test for every company type. A station company with
				// another oil company therefore loses Non Fuel Report here, although the station
				// branch left it alone. _petrolier is read with ToUpper for every company, so a
				// null value has already thrown at the Lanvofen test above and ended the setup
				// before this point.
				if(Class_societe._petrolier.ToUpper() != "TOTAL")
				{
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Non Fuel Report"].SharedProps
					                     .Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["NFR 1 LIGNE"].SharedProps
					                     .Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Matrice PNL TOTAL"].SharedProps
					                     .Visible = false;
				}
				
				// The hydrocarbon margin, ratio_ca_sal and operating-account tools are reserved
				// for "station" companies. This test uses the company type, whereas the fuel
				// groups above use Class_params.station. The two can disagree, and then each check
				// applies on its own. Example: a "meuble" company with the station flag on sees
				// the fuel groups but loses these three tools.
				if(Class_societe._type_societe != "station")
				{
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Marges brutes hydrocarbures"]
					                     .SharedProps.Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["ratio_ca_sal"].SharedProps
					                     .Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Comptes d'exploitation"]
					                     .SharedProps.Visible = false;
				}
				
				// A "bralezo" company gets its own tab in place of STATS, CAISSE, CLIENTS and
				// STOCKS. The rights block below can hide tabs but never re-show them, so those
				// tabs stay hidden.
				if(Class_societe._type_societe == "bralezo")
				{
					ultraToolbarsManager1.Ribbon.Tabs["BRALEZO"].Visible = true;
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Visible = false;
					// With these four tabs hidden, the rights checks read later for users above
					// level 1 only change items inside tabs that stay out of view.
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Visible = false;
					
					// When the trading name does not contain "BRALEZO", the tab is renamed and the
					// billing and direct-debit tools are hidden. The chained assignment sets all
					// six tools to false.
					if(!Class_societe._nom_courant.ToUpper().Contains("BRALEZO"))
					{
						// Only the caption changes. The tab key stays "BRALEZO", so every later
						// lookup by that key still finds it.
						ultraToolbarsManager1.Ribbon.Tabs["BRALEZO"].Caption = "GESTION";

						ultraToolbarsManager1.Ribbon.Tabs["BRALEZO"].Groups["ribbonGroup1"].Tools["FACTURATION TRIMESTRIELLE"].SharedProps.Visible =
						ultraToolbarsManager1.Ribbon.Tabs["BRALEZO"].Groups["ribbonGroup1"].Tools["RETOUR PRELEVEMENT IMPAYE"].SharedProps.Visible =
						ultraToolbarsManager1.Ribbon.Tabs["BRALEZO"].Groups["ribbonGroup1"].Tools["REFAIRE FICHIERS PRELEVEMENTS"].SharedProps.Visible =
						ultraToolbarsManager1.Ribbon.Tabs["BRALEZO"].Groups["ribbonGroup1"].Tools["FICHIER PRELEVEMENTS"].SharedProps.Visible =
						ultraToolbarsManager1.Ribbon.Tabs["BRALEZO"].Groups["ribbonGroup1"].Tools["Codes clients"].SharedProps.Visible =
						ultraToolbarsManager1.Ribbon.Tabs["BRALEZO"].Groups["ribbonGroup1"].Tools["Facturation OCR"].SharedProps.Visible =
							false;

					}

				}
				
				// Without the import_isis option, import_vente_total is hidden in the cash
				// statistics group.
				if(!Class_params._import_isis)
				{
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["import_vente_total"].SharedProps
					                     .Visible = false;
				}
				
				// "habitat" and "MIBENIX" companies work from delivery notes with no cash
				// register. The code sets the shared flags Class_params._facturation_immediate and
				// caisse here. Any code that reads those flags after this point sees the changed
				// values, not the configured ones.
				if(Class_societe._type_societe == "habitat" || Class_societe._type_societe == "MIBENIX")
				{
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["echeance_stk"]
					                     .SharedProps.Visible = false;
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["Commande de produits"]
					                     .SharedProps.Visible = false;
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["gest_comm"].
					                     SharedProps.Visible = false;
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["ventes_hebdo"]
					                     .SharedProps.Visible = false;
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["stockfinjour"]
					                     .SharedProps.Visible = false;
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["Suivi production et invendus"].SharedProps.Visible = false;
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"]).Tools["Etat des commandes et stocks"].SharedProps.Visible = true;
					
					Class_params._facturation_immediate = true; // pour afficher boutons de modifs et d'annulation des BLs
					Class_params.caisse = false; // pas de caisse à BLs et factures
					// The whole CAISSE tab is hidden here, and no later line shows it again. For
					// these two company types, the earlier caisse-based hiding and the later cash
					// rights checks therefore change nothing that is displayed.
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Visible = false;
					// seulement BON de vente
					ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["Bons de commande"].SharedProps.Visible = false;
					
					// devis mis en commande directement
					ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["DEVIS"].SharedProps.Visible = false;

					// Habitat companies get their own tab, and it becomes the selected one. The
					// level and login rules below then run for both habitat and MIBENIX companies.
					if(Class_societe._type_societe == "habitat")
					{
						// The tab is shown and selected before the level checks, so the level-5
						// hides and the login re-shows that follow still act on it.
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Visible = true;
						ultraToolbarsManager1.Ribbon.SelectedTab = ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"];

					}
					else // société MIBENIX
					{
						// Factures d'importation
						((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Entrées en stock"]).Tools["fac_achat"].SharedProps.Visible = false;
						((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Entrées en stock"]).Tools["rapp_bl_fac"].SharedProps.Visible = false;
						((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Entrées en stock"]).Tools["visu_fac_achat"].SharedProps.Visible = false;
						((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Entrées en stock"]).Tools["bls_non_fac"].SharedProps.Visible = false;
						((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Entrées en stock"]).Tools["Liste des BLS DEPOT-VENTE"].SharedProps.Visible = false;
						((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Entrées en stock"]).Tools["transf_art"].SharedProps.Visible =
							((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Entrées en stock"]).Tools["transf_rayon"].SharedProps.Visible =
								((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Entrées en stock"]).Tools["Ecoparticipation2"].SharedProps.Visible =
									((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Entrées en stock"]).Tools["Récapitulatif achats sur période"].SharedProps.Visible =

										false;

						((PopupMenuTool)((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Entrées en stock"]).Tools["Factures d'importation"]).Tools["Bill Of Entry"].SharedProps
						                     .Visible = true;

						// The mibenix tab is shown and selected, in the same way as the habitat
						// tab at 316.
						ultraToolbarsManager1.Ribbon.Tabs["mibenix_ribbon"].Visible = true;
						// Setting SelectedTab makes this tab the active one when the form appears.
						// For users above level 4 the ribbon is minimized near the end of the
						// method, so only the tab headers stay on screen.
						ultraToolbarsManager1.Ribbon.SelectedTab = ultraToolbarsManager1.Ribbon.Tabs["mibenix_ribbon"];
					}
					
					#region niveaux
					// The habitat tools are hidden for level 5 and above, even for MIBENIX
					// companies, so habitat_ribbon must exist in both cases. A user linked to a
					// salesperson (cm_id > 0) gets entry, install agenda and validated documents
					// back.
					if(BraleZo.Utilisateur.Class_user._niveau >= 5)
					{
						// These hides run before the login checks below. A "metreur", "prepa…",
						// "livreur" or "poseur" login re-shows its own tool afterwards, so moving
						// those checks above this block would leave those tools hidden for level 5
						// and above.
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["Rapports"].Visible = false;
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["SAISIE_habitat"].SharedProps
						                     .Visible = false;
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["CLOTURE"].SharedProps
						                     .Visible = false;
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Réédition Z"].SharedProps.Visible =
							false;
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Marges et coeff par bon et facture"]
						                     .SharedProps.Visible = false;
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Marges et coeff par devis"]
						                     .SharedProps.Visible = false;
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Marges et coeff par factures"]
						                     .SharedProps.Visible = false;
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["RAP société filles"].SharedProps
						                     .Visible = false;
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["SUIVI POSES"].SharedProps.Visible =
							false;
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Prises de cotes"].SharedProps
						                     .Visible = false;
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Bons de préparation"].SharedProps
						                     .Visible = false;
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Bons de livraison"].SharedProps
						                     .Visible = false;
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["AGENDA POSES"].SharedProps.Visible =
							false;
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Documents validés habitat"]
						                     .SharedProps.Visible = false;
						
						
						// Class_commercial.cm_id is read as a static value; 0 or below leaves the
						// three tools hidden. The chained assignment sets SAISIE_habitat first and
						// passes true outward, so all three end up visible.
						if(societe_parametres.Class_commercial.cm_id > 0)
						{
							ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Documents validés habitat"]
							                     .SharedProps.Visible =
								ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["AGENDA POSES"].SharedProps
								                     .Visible =
									ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["SAISIE_habitat"]
									                     .SharedProps.Visible = true;
						}
					}
					
					// An exact, case-insensitive login of "metreur" re-shows the measurement tool
					// and opens its table right away. Show does not wait for the window, so menu
					// setup continues while it is open.
					if(Utilisateur.Class_user._login.ToLower() == "metreur")
					{
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Prises de cotes"].SharedProps.Visible =
							true;
						habitat.FormTableauPriseCotes FormTableauPriseCotes = new habitat.FormTableauPriseCotes(false);
						// Assigning MdiParent before Show opens the window inside this form's
						// client area as a child, not as a separate top-level window. Setting it
						// requires this form to be an MDI container.
						FormTableauPriseCotes.MdiParent = this;
						FormTableauPriseCotes.Show();
					}
					
					// This test uses StartsWith, so any login beginning with "prepa", such as
					// "prepa2" or "PREPA_A", opens the preparation list. The other three roles
					// need an exact match.
					if(Utilisateur.Class_user._login.ToLower().StartsWith("prepa"))
					{
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Bons de préparation"].SharedProps.Visible =
							true;
						habitat.FormListeBonPreparation FormListeBonPreparation = new habitat.FormListeBonPreparation(false);
						FormListeBonPreparation.MdiParent = this;
						FormListeBonPreparation.Show();
					}
					
					// A login can match at most one of the four checks, because none of the three
					// exact names starts with "prepa". A new window instance is created each time
					// this method runs.
					if(Utilisateur.Class_user._login.ToLower() == "livreur")
					{
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["Bons de livraison"].SharedProps.
						                     Visible = true;
						habitat.FormListeBonLivraison FormListeBonLivraison = new habitat.FormListeBonLivraison(false);
						FormListeBonLivraison.MdiParent = this;
						FormListeBonLivraison.Show();
					}
					
					// The fitter login re-shows SUIVI POSES and opens the installation table, like
					// the three checks above. These windows open only for habitat and MIBENIX
					// companies, because the checks sit inside that branch.
					if(Utilisateur.Class_user._login.ToLower() == "poseur")
					{
						ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups["HABITAT"].Tools["SUIVI POSES"].SharedProps.
						                     Visible = true;
						habitat.FormTableauPose FormTableauPose = new habitat.FormTableauPose(false);
						FormTableauPose.MdiParent = this;
						FormTableauPose.Show();
					}
					#endregion
				}
				
				// The rights pass applies above level 1; level 1 and below skip it and keep
				// whatever the earlier passes left. Each right is read from tab_droits by key and
				// cast to bool. Rights form a tree: a false parent hides the whole tab or group
				// and its children are not read, while a true parent leads to a separate check of
				// each child. Only false values act, so a granted right never re-shows anything
				// hidden earlier.
				if(Utilisateur.Class_user._niveau > 1)
				{
					// ua_caisse is looked up outside the try, so a failing lookup goes to the
					// final catch. The try guards only the tab access.
					if((bool)Utilisateur.Class_user.tab_droits["ua_caisse"] == false)
					{
						try
						{
							ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Visible = false;
						}
						catch(Exception er)
						{
							// Each of these catches reports a fixed French message that names the
							// missing ribbon node, together with the company name and update
							// version, and then lets the next check run.
							RecupErreur.ClassErreur.Erreur("Veuillez prévenir BRALEZO : droits d'acces noeud : Caisse introuvable",
							                               Class_societe._nom_courant + " " + Form_maj.V_maj);
						}
					}
					else
					{
						// When cash rights are granted, the daily cash group is checked next. If
						// it stays, its five tools are each tested separately.
						if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour"] == false)
						{
							try
							{
								// Hiding the group removes all five daily tools at once, including
								// those the caisse flag already hid one by one.
								ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Visible = false;
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : Caisse jour introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
						}
						else
						{
							if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["saisie_vente"].SharedProps
									                     .Visible = false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : saisie vente introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_visualisation"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["visu_vente"].SharedProps.Visible =
										false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : visu vente  introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							// The catch for this check reports nothing, so a missing
							// stats_ventes_jour node passes silently and the next check runs.
							if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_stat"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["stats_ventes_jour"]
									                     .SharedProps.Visible = false;
								}
								catch(Exception er)
								{
								}
							}
							
							// Stocks_Ventes is the tool relabelled for bookshops above. This right
							// hides it under either caption, because the lookup uses the key.
							if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_stk_ventes"] == false)
							{
								try
								{
									((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["Divers_caisse_jour"])
									                     .Tools["Stocks_Ventes"].SharedProps.Visible = false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : stock vente introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_arret"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["arret_caisse"].SharedProps.Visible =
										false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : arret_caisse introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
						}
						// ua_caisse_non_clot is read whenever ua_caisse is true, independently of
						// the daily cash right above.
						if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_non_clot"] == false)
						{
							try
							{
								// caisse_non_clot may already be hidden because the cash module is
								// off; this right only adds to that.
								ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_non_clot"].Visible = false;
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : Caisse non clot introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
						}
						// ua_caisse_chiffres controls the whole statistics group. When it is
						// granted, the Caisses popup and the sales, settlement and bank deposit
						// tools are checked one by one.
						if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_chiffres"] == false)
						{
							try
							{
								ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Visible = false;
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : stats Caisse introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
						}
						else
						{
							// When the Caisses popup itself is refused, its three sub-rights for
							// re-edition, lines and sales statistics are not read.
							if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_chiffres_caisses"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"].SharedProps.
									                     Visible = false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : stats caisse , Caisse introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							else
							{
								// The three Caisses sub-rights are read only when
								// ua_caisse_chiffres_caisses is granted, and each has its own try.
								if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_chiffres_caisses_reedition"] == false)
								{
									try
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"])
										                     .Tools["reedit_caisse"].SharedProps.Visible = false;
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : rééedition Caisse introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
								}
								if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_chiffres_caisses_lignes"] == false)
								{
									try
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"]).Tools
										                     ["visu_caisse"].SharedProps.Visible = false;
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : visu Caisse introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
								}
								if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_chiffres_caisses_stats"] == false)
								{
									try
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"]).Tools
										                     ["Stats vente caisse"].SharedProps.Visible = false;
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : stats vente Caisse introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
								}
							}
							// The ventes right hides five group tools and five entries inside the
							// Caisses popup. This block and the two after it have no try, so a
							// missing node or key here ends the whole setup through the final
							// catch, skipping stocks, clients, statistics and everything after.
							if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_chiffres_ventes"] == false)
							{
								ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["stats_vent_per"].SharedProps.
								                     Visible = false;
								ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Divers_caisse"].SharedProps.
								                     Visible = false;
								ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["stat_ann_corr_util"].SharedProps.
								                     Visible = false;
								ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["brouillard"].SharedProps.Visible =
									false;
								ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["stats_fam_tva"].SharedProps.Visible =
									false;
								((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"]).Tools["list_liv_fam_suiv"]
								                     .SharedProps.Visible = false;
								((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"]).Tools["visu_compte_soc"]
								                     .SharedProps.Visible = false;
								((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"]).Tools["Cumul de caisses sur période"]
								                     .SharedProps.Visible = false;
								((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"]).Tools["visu_vente_periode"]
								                     .SharedProps.Visible = false;
								((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"]).Tools["Détails encaissements sur une période"]
								                     .SharedProps.Visible = false;
								((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Caisses"]).Tools["Ecarts de caisse sur periode"]
								                     .SharedProps.Visible = false;
							}
							// Settlements and bank deposits each map to a single tool in the
							// statistics group.
							if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_chiffres_reglements"] == false)
							{
								ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Règlements par caisse"]
								                     .SharedProps.Visible = false;
							}
							if((bool)Utilisateur.Class_user.tab_droits["ua_caisse_chiffres_versements"] == false)
							{
								ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Versements en banque"]
								                     .SharedProps.Visible = false;
							}
						}
					}
					
					// The stock tab follows the same tree. The articles, stock movements, fuel,
					// furniture and supplier groups each have their own parent right.
					if((bool)Utilisateur.Class_user.tab_droits["ua_stock"] == false)
					{
						// ua_stock is looked up outside any try, so a missing key here ends the
						// setup through the final catch.
						ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Visible = false;
					}
					else
					{
						// When ua_articles is refused only the articles group goes, and the six
						// article sub-rights are not read.
						if((bool)Utilisateur.Class_user.tab_droits["ua_articles"] == false)
						{
							try
							{
								ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Visible = false;
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : group articles introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
						}
						else
						{
							if((bool)Utilisateur.Class_user.tab_droits["ua_articles_fiche"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools["FICHE ARTICLE"].SharedProps.
									                     Visible = false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : fiche article introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							if((bool)Utilisateur.Class_user.tab_droits["ua_famille"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools["FAMILLES"].SharedProps.Visible =
										false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : famille introuvable", Class_societe
										                                                                       ._nom_courant +
										" " + Form_maj.V_maj);
								}
							}
							if((bool)Utilisateur.Class_user.tab_droits["ua_analyse_prix"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools["Analyse des prix de vente"]
									                     .SharedProps.Visible = false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : Analyse prix de vente introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							if((bool)Utilisateur.Class_user.tab_droits["ua_etiquettes"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools["Etiquettes"].SharedProps.Visible =
										false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : Etiquettes introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							if((bool)Utilisateur.Class_user.tab_droits["ua_groupes"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools["Gestion des groupes"].SharedProps
									                     .Visible = false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : gestion groupes introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							if((bool)Utilisateur.Class_user.tab_droits["ua_rayonnage"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["articles"].Tools["Rayonnage"].SharedProps.Visible =
										false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : rayonnage introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
						}
						// The STOCKS group holds the entries, inventories and stock-state popups.
						// Inner tools in them may already have been hidden by the habitat/MIBENIX
						// branch, the clothing check or the scanner check.
						if((bool)Utilisateur.Class_user.tab_droits["ua_stock_stock"] == false)
						{
							try
							{
								ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Visible = false;
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : stocks introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
						}
						else
						{
							// The three stock popups are hidden as whole menus, so inner entries
							// hidden earlier go with them.
							if((bool)Utilisateur.Class_user.tab_droits["ua_stock_stock_entree"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Entrées en stock"].SharedProps
									                     .Visible = false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : entrees en stock introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							if((bool)Utilisateur.Class_user.tab_droits["ua_stock_stock_inventaire"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Inventaires"].SharedProps.Visible =
										false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : inventaires introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							if((bool)Utilisateur.Class_user.tab_droits["ua_stock_stock_etat_stock"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["STOCKS"].Tools["Etat des stocks"].SharedProps.
									                     Visible = false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : etat des stocks introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
						}
						
						// The fuel group is already hidden for companies without the station flag;
						// this right can only add to that.
						if((bool)Utilisateur.Class_user.tab_droits["ua_stock_carbu"] == false)
						{
							try
							{
								ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Visible = false;
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : group carbu introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
						}
						else
						{
							// Each fuel sub-right hides its own tool, except
							// ua_stock_carbu_gestion, which hides both fich_gest_carb and Commande
							// carburant in one try.
							if((bool)Utilisateur.Class_user.tab_droits["ua_stock_carbu_jaugeage"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["Jaugeage"].SharedProps.
									                     Visible = false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : jaugeage introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							if((bool)Utilisateur.Class_user.tab_droits["ua_stock_carbu_remise_cuve"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["remise_cuve"].
									                     SharedProps.Visible = false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : remise en cuve introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							if((bool)Utilisateur.Class_user.tab_droits["ua_stock_carbu_gestion"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["fich_gest_carb"]
									                     .SharedProps.Visible = false;
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["Commande carburant"]
									                     .SharedProps.Visible = false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : fiche gestion carburant introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							// One right covers both IRL and SS26 in the same try, so if the IRL
							// node is missing the error is reported and SS26 keeps its current
							// state.
							if((bool)Utilisateur.Class_user.tab_droits["ua_stock_carbu_irl"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["IRL"].SharedProps.Visible =
										false;
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["SS26"].SharedProps.Visible =
										false;
								}
								catch(Exception er)
								{
									
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : IRL introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							if((bool)Utilisateur.Class_user.tab_droits["ua_stock_carbu_registre"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["Registre carburant"]
									                     .SharedProps.Visible = false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : registre carb introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							if((bool)Utilisateur.Class_user.tab_droits["ua_stock_carbu_achats"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["Achats"].SharedProps.
									                     Visible = false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : achats carburant introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
							// Here the try also wraps the right lookup, so a missing
							// ua_stock_carbu_maj key is reported like a missing node and does not
							// end the setup.
							try
							{
								if((bool)Utilisateur.Class_user.tab_droits["ua_stock_carbu_maj"] == false)
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["carbu_ribbonGroup1"].Tools["MAJ PRIX"].SharedProps
									                     .Visible = false;
								}
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : Maj prix carb introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
						}
						
						// Furniture delivery rights are read only for "meuble" companies. For
						// other types this method never looks these keys up in tab_droits.
						if(Class_societe._type_societe == "meuble")
						{
							// For "meuble" companies MEUBLES was made visible above, and refusing
							// ua_stock_meubles hides it again.
							if((bool)Utilisateur.Class_user.tab_droits["ua_stock_meubles"] == false)
							{
								try
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Visible = false;
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : meubles introuvable",
										Class_societe._nom_courant + " " +
										Form_maj.V_maj);
								}
							}
							else
							{
								// The outer try covers the Livraisons right and every nested
								// check. The inner tries let each delivery sub-entry fail on its
								// own. An error on the Livraisons lookup itself is reported as
								// "livraisons introuvable", and its sub-checks are skipped.
								try
								{
									// When ua_livraison_meuble is refused only the Livraisons
									// popup is hidden, and its five delivery sub-rights are not
									// read.
									if((bool)Utilisateur.Class_user.tab_droits["ua_livraison_meuble"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"].SharedProps.
											Visible = false;
									}
									else
									{
										try
										{
											if((bool)Utilisateur.Class_user.tab_droits["ua_liv_prog_liv"] == false)
											{
												((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"]
												                     .Tools["Livraisons"]).Tools["prog_liv"].SharedProps.Visible =
													false;
											}
										}
										catch(Exception er)
										{
											RecupErreur.ClassErreur.Erreur(
												"Veuillez prévenir BRALEZO : droits d'acces noeud : programmation livraisons  introuvable",
												Class_societe._nom_courant + " " +
												Form_maj.V_maj);
										}
										try
										{
											if((bool)Utilisateur.Class_user.tab_droits["ua_liv_saisie_depot"] == false)
											{
												((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"]
												                     .Tools["Livraisons"]).Tools["suivi_depot"].SharedProps.Visible = false;
											}
										}
										catch(Exception er)
										{
											RecupErreur.ClassErreur.Erreur(
												"Veuillez prévenir BRALEZO : droits d'acces noeud : saisie depot  introuvable",
												Class_societe._nom_courant + " " +
												Form_maj.V_maj);
										}
										try
										{
											if((bool)Utilisateur.Class_user.tab_droits["ua_liv_suivi_liv"] == false)
											{
												((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"])
												                     .Tools["suiv_liv"].SharedProps.Visible = false;
											}
										}
										catch(Exception er)
										{
											RecupErreur.ClassErreur.Erreur(
												"Veuillez prévenir BRALEZO : droits d'acces noeud : suivi livraisons  introuvable",
												Class_societe._nom_courant + " " +
												Form_maj.V_maj);
										}
										try
										{
											// One right hides recap_liv, recap_veh, recap_ret and
											// recap_mens together in a single try. If one of them
											// is missing, the error is reported and the entries
											// after it in this list keep their state.
											if((bool)Utilisateur.Class_user.tab_droits["ua_liv_recap"] == false)
											{
												((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"])
												                     .Tools["recap_liv"].SharedProps.Visible = false;
												((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"])
												                     .Tools["recap_veh"].SharedProps.Visible = false;
												((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"])
												                     .Tools["recap_ret"].SharedProps.Visible = false;
												((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"])
												                     .Tools["recap_mens"].SharedProps.Visible = false;
											}
										}
										catch(Exception er)
										{
											RecupErreur.ClassErreur.Erreur(
												"Veuillez prévenir BRALEZO : droits d'acces noeud : recap livraisons  introuvable",
												Class_societe._nom_courant + " " +
												Form_maj.V_maj);
										}
										try
										{
											if((bool)Utilisateur.Class_user.tab_droits["ua_liv_recherche"] == false)
											{
												((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["MEUBLES"].Tools["Livraisons"])
												                     .Tools["rech_fac"].SharedProps.Visible = false;
											}
										}
										catch(Exception er)
										{
											RecupErreur.ClassErreur.Erreur(
												"Veuillez prévenir BRALEZO : droits d'acces noeud : recherche livraisons  introuvable",
												Class_societe._nom_courant + " " +
												Form_maj.V_maj);
										}
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : livraisons introuvable",
										Class_societe._nom_courant + " " +
										Form_maj.V_maj);
								}
							}
						}
						// A refused supplier right hides the FOURNISSEURS group. Otherwise the
						// sheet, account, payment and creditor-list entries each get their own
						// guarded check.
						if((bool)Utilisateur.Class_user.tab_droits["ua_stock_fournisseurs"] == false)
						{
							try
							{
								ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Visible = false;
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : fournisseurs introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
						}
						else
						{
							try
							{
								// Each supplier lookup sits inside its try, so a missing right key
								// is reported the same way as a missing node.
								if((bool)Utilisateur.Class_user.tab_droits["ua_stock_fournisseurs_fiche"] == false)
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Tools["Fiches fournisseurs"]
									                     .SharedProps.Visible = false;
								}
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : fiche fournisseur introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
							try
							{
								if((bool)Utilisateur.Class_user.tab_droits["ua_stock_fournisseurs_cpte"] == false)
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Tools["Comptes fournisseurs"]
									                     .SharedProps.Visible = false;
								}
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : compte fournisseur introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
							try
							{
								if((bool)Utilisateur.Class_user.tab_droits["ua_stock_fournisseurs_reglement"] == false)
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Tools["Règlement fournisseur"]
									                     .SharedProps.Visible = false;
								}
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : reglt fournisseur introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
							try
							{
								if((bool)Utilisateur.Class_user.tab_droits["ua_stock_fournisseurs_liste_cred"] == false)
								{
									ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["FOURNISSEURS"].Tools["Liste Fournisseurs Créditeurs"]
									                     .SharedProps.Visible = false;
								}
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : liste fourn crediteurs introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
						}
					}
					// The client block is wrapped as a whole. Any error not caught inside it is
					// reported as "CLIENTS introuvable", and the statistics checks still run
					// afterwards.
					try
					{
						// ua_clients is read inside the outer client try. Unlike ua_stock, a
						// missing key here is reported and the setup continues.
						if((bool)Utilisateur.Class_user.tab_droits["ua_clients"] == false)
						{
							ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Visible = false;
						}
						else
						{
							try
							{
								// Under facturation, the control right hides both control_bl and
								// "Facturer un client" together.
								if((bool)Utilisateur.Class_user.tab_droits["ua_clients_facturation"] == false)
								{
									ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Visible = false;
								}
								else
								{
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_clients_facturation_edition"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Tools["fac_vente"].
											                     SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : fac_vente introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_clients_facturation_controle"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"].Tools["control_bl"]
											                     .SharedProps.Visible = false;
											ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["FACTURATION"]
											                     .Tools["Facturer un client"].SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : control bl introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
								}
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : FACTURATION introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
							try
							{
								// The gestion group can hold Clients GNR and Clients carbu bleu,
								// shown for station companies. Refusing ua_clients_gestion hides
								// them along with the group.
								if((bool)Utilisateur.Class_user.tab_droits["ua_clients_gestion"] == false)
								{
									ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["gestion"].Visible = false;
								}
								else
								{
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_clients_gestion_fiche"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["gestion"].Tools["Clients"].SharedProps.
											                     Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : fiche client introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_clients_gestion_client_fidele"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["gestion"].Tools["Clients fidèles"]
											                     .SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : client fidele introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
								}
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : group gestion client introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
							
							try
							{
								// DEVIS may already be hidden for habitat and MIBENIX companies.
								// The devis right below can only keep it hidden, never show it.
								if((bool)Utilisateur.Class_user.tab_droits["ua_clients_suivi"] == false)
								{
									ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Visible = false;
								}
								else
								{
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_clients_suivi_compte"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["visu_copt_cli"]
											                     .SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : visu compte client introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_clients_suivi_debiteurs"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"]
											                     .Tools["Liste des clients débiteurs"].SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : liste clients debiteurs introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_clients_suivi_commandes"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"]
											                     .Tools["Commandes clients"].SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : commandes clients introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_clients_suivi_devis"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["CLIENTS"].Groups["suiv_cli"].Tools["DEVIS"].SharedProps.
											                     Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : DEVIS introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
								}
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : SUIVI CLIENT introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
						}
					}
					catch(Exception er)
					{
						RecupErreur.ClassErreur.Erreur(
							"Veuillez prévenir BRALEZO : droits d'acces noeud : CLIENTS introuvable",
							Class_societe._nom_courant + " " + Form_maj.V_maj);
					}
					// The statistics tab has three guarded groups: sales, fuel and margins. For
					// "bralezo" companies the whole tab is already hidden, so these checks change
					// items that stay out of view.
					if((bool)Utilisateur.Class_user.tab_droits["ua_stats"] == false)
					{
						ultraToolbarsManager1.Ribbon.Tabs["STATS"].Visible = false;
					}
					else
					{
						try
						{
							// Refusing the ventes diverses right hides the whole sales group. That
							// group also contains Vetements, ventes_zone_periode, the Lanvofen
							// tools and ca__mode_recuperation, which other checks handle.
							if((bool)Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses"] == false)
							{
								ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Visible = false;
							}
							else
							{
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses_periode"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools
										                     ["Statistiques des Ventes par période"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : stats vente P2RIODE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses_horaire"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools
										                     ["Ventes par Tranches horaires"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : VENTE TRANCHE HORAIRE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses_art_fam"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["vente_art_famille"].SharedProps.Visible =
											false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : VENTE ART FAMILLE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses_modep"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools
										                     ["Récap par mode de paiement"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : RECAP MODE PAIEMENT introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses_qte_prod"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools
										                     ["Quantités de produits vendus sur une période"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : QTE PRODUITS VENDUS PERIODE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses_plus_vendus"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools
										                     ["Articles les plus vendus"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : ARTICLES LES PLUS VENDUS introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses_vendeurs"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Stats vendeurs"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : stats VENDEURS introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_ventes_diverses_evo_mens"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["evo_chiffres"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : EVO MENS FAM introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
						}
						catch(Exception er)
						{
							RecupErreur.ClassErreur.Erreur(
								"Veuillez prévenir BRALEZO : droits d'acces noeud : GROUP stats vente DIVERSES introuvable",
								Class_societe._nom_courant + " " + Form_maj.V_maj);
						}
						try
						{
							// Fuel statistics rights are read for every company, even where the
							// CARBURANTS group was hidden for lack of the station flag. Setting
							// Visible to false again leaves it hidden.
							if((bool)Utilisateur.Class_user.tab_droits["ua_stats_carbu"] == false)
							{
								ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Visible = false;
							}
							else
							{
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_carbu_jour"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Tools["Suivi journalier des Ventes"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : SUIVI JOUR CARBU introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_carbu_mois"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Tools["Suivi mensuel des Ventes"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : SUIVI MOIS CARBU introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_carbu_repartition_ca_jour"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["CARBURANTS"].Tools["Répartition CA par jour"].
											SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : REPARTITION CA JOUR introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
						}
						catch(Exception er)
						{
							RecupErreur.ClassErreur.Erreur(
								"Veuillez prévenir BRALEZO : droits d'acces noeud : GROUP STATS CARBU introuvable",
								Class_societe._nom_courant + " " + Form_maj.V_maj);
						}
						try
						{
							// The margin rights can hide TOTAL reports that the oil-company test
							// left visible, but they cannot restore the ones it hid.
							if((bool)Utilisateur.Class_user.tab_droits["ua_stats_marges"] == false)
							{
								ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Visible = false;
							}
							else
							{
								try
								{
									// The nfr, nfr1 and mat_pnl rights target the same three tools
									// that the TOTAL and station tests may already have hidden.
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_marges_nfr"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Non Fuel Report"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : NFR introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_marges_nfr1"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["NFR 1 LIGNE"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : NFR1 introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_marges_mat_pnl"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Matrice PNL TOTAL"].SharedProps.Visible =
											false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : MATRICE PNL introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_marges_comp_famille_periode"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools["Comparaison marges par famille et période"].
											SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : COMP MARGES FAMILLES introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_stats_marges_recap_vente_prod_fourn"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["MARGES BENEFICIAIRES"].Tools
										                     ["Récap ventes  produits /  fournisseur"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : RECAP VENTE PRODUIT FOURN introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
						}
						catch(Exception er)
						{
							RecupErreur.ClassErreur.Erreur(
								"Veuillez prévenir BRALEZO : droits d'acces noeud : GROUP MARGES introuvable",
								Class_societe._nom_courant + " " + Form_maj.V_maj);
						}
					}
					// The accounting tab follows the tree with six sections, each in its own try:
					// entry, viewing, bank, VAT, editions and rel_cab_compta. The tab may already
					// be hidden by the compta module flag, and this right cannot bring it back.
					if((bool)Utilisateur.Class_user.tab_droits["ua_compta"] == false)
					{
						ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Visible = false;
					}
					else
					{
						try
						{
							// The entry group covers Saisie comptable, saisie_cheque,
							// ret_cheq_imp, saisie_effet, verrou and the trait_fac_div popup. Each
							// sub-right has its own try, so one missing node does not stop the
							// others.
							if((bool)Utilisateur.Class_user.tab_droits["ua_compta_saisie"] == false)
							{
								ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Visible = false;
							}
							else
							{
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_saisie_saisie"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["Saisie comptable"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : sAISIE COMPTABLE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_saisie_saisie_cheque"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["saisie_cheque"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : SAISIE CHEQUE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_saisie_saisie_impaye"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["ret_cheq_imp"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : RETOUR CHEQ IMPAYE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_saisie_saisie_effet"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["saisie_effet"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : SAISIE EFFETS introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_saisie_verrouillage"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["verrou"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : VERROU introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									// The facs right hides the whole trait_fac_div popup. When it
									// is granted, the achats and fg entries inside it are checked
									// one by one.
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_saisie_facs"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["trait_fac_div"]
										                     .SharedProps.Visible = false;
									}
									else
									{
										try
										{
											if((bool)Utilisateur.Class_user.tab_droits["ua_compta_saisie_facs_achats"] == false)
											{
												((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["trait_fac_div"]).
												                     Tools["fac_achats"].SharedProps.Visible = false;
											}
										}
										catch(Exception er)
										{
											RecupErreur.ClassErreur.Erreur(
												"Veuillez prévenir BRALEZO : droits d'acces noeud : COMPTA FACS ACHATS introuvable",
												Class_societe._nom_courant + " " + Form_maj.V_maj);
										}
										try
										{
											if((bool)Utilisateur.Class_user.tab_droits["ua_compta_saisie_facs_fg"] == false)
											{
												((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["saisie_compta"].Tools["trait_fac_div"]).
												                     Tools["fac_fg_immos"].SharedProps.Visible = false;
											}
										}
										catch(Exception er)
										{
											RecupErreur.ClassErreur.Erreur(
												"Veuillez prévenir BRALEZO : droits d'acces noeud : FACS FG ET IMMOS introuvable",
												Class_societe._nom_courant + " " + Form_maj.V_maj);
										}
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : sAISIE FACS introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
						}
						catch(Exception er)
						{
							RecupErreur.ClassErreur.Erreur(
								"Veuillez prévenir BRALEZO : droits d'acces noeud : GROUP SAISIE COMPTABLE introuvable",
								Class_societe._nom_courant + " " + Form_maj.V_maj);
						}
						
						try
						{
							// The viewing group holds visu_journal, visu_cpt_cli, visu_cpt_fourn
							// and visu_cpt_gen, each with its own right and try.
							if((bool)Utilisateur.Class_user.tab_droits["ua_compta_visu"] == false)
							{
								ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["visu_compta"].Visible = false;
							}
							else
							{
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_visu_journal"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["visu_compta"].Tools["visu_journal"].
										                     SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : VISU JOURNAL introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_visu_client"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["visu_compta"].Tools["visu_cpt_cli"].
										                     SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : VISU COMPTE CLIENT introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_visu_fourn"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["visu_compta"].Tools["visu_cpt_fourn"].
										                     SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : VISU COMPTE FOURNISSEUR introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_visu_gene"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["visu_compta"].Tools["visu_cpt_gen"].
										                     SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : VISU COMPTE GENE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
						}
						catch(Exception er)
						{
							RecupErreur.ClassErreur.Erreur(
								"Veuillez prévenir BRALEZO : droits d'acces noeud : COMPTA VISU GROUPE introuvable",
								Class_societe._nom_courant + " " + Form_maj.V_maj);
						}
						try
						{
							// The bank group has two rights, one for maj_banq and one for
							// point_banq.
							if((bool)Utilisateur.Class_user.tab_droits["ua_compta_banque"] == false)
							{
								ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Visible = false;
							}
							else
							{
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_banque_maj"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Tools["maj_banq"].SharedProps.
										                     Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : MAJ BANQUE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_banque_pointage"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["banques"].Tools["point_banq"].SharedProps.
										                     Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : POINTAGE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
						}
						catch(Exception er)
						{
							RecupErreur.ClassErreur.Erreur(
								"Veuillez prévenir BRALEZO : droits d'acces noeud : GROUPE BANQUE introuvable",
								Class_societe._nom_courant + " " + Form_maj.V_maj);
						}
						
						try
						{
							// The VAT right acts on the TVA tool inside the editions_compta group,
							// not on a group, so the other editions tools are kept.
							if((bool)Utilisateur.Class_user.tab_droits["ua_compta_tva"] == false)
							{
								ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"].SharedProps.Visible =
									false;
							}
							else
							{
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_tva_decl"] == false)
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"]).Tools["decla_tva"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : DECL TVA introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_tva_ca_taux"] == false)
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"]).Tools["ca_taux_tva"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : CA TVA introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_tva_reglt"] == false)
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"]).Tools["Réglement TVA"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : REGLEMENT TVA introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_tva_taux"] == false)
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"]).Tools["Taux de TVA"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : TAUX TVA introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_tva_reedition"] == false)
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["TVA"]).Tools
										                     ["Réédition Déclaration"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : REEDITION TVA introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
						}
						catch(Exception er)
						{
							RecupErreur.ClassErreur.Erreur(
								"Veuillez prévenir BRALEZO : droits d'acces noeud : TVA introuvable",
								Class_societe._nom_courant + " " + Form_maj.V_maj);
						}
						try
						{
							// The editions rights act on the edit_compta popup. cpt_exploit_benir
							// in the same popup may already be hidden for non-station companies.
							if((bool)Utilisateur.Class_user.tab_droits["ua_compta_editions"] == false)
							{
								ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"].SharedProps.
								                     Visible = false;
							}
							else
							{
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_editions_da"] == false)
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).
										                     Tools["calc_da_var"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : CALCUL DA VAR STOCK introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_editions_balance"] == false)
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).
										                     Tools["Balances"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : BALANCES introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_editions_grd_livre"] == false)
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).
										                     Tools["Grands Livres"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : GRDS LIVRES introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_editions_bilan"] == false)
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).
										                     Tools["Bilans"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : BILAN introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_editions_detail_charges"] == false)
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).
										                     Tools["detail_charges"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : DETAIL CHARGES CPT EXPL introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_editions_immos"] == false)
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["edit_compta"]).
										                     Tools["tab_immos"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : IMMOS introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
						}
						catch(Exception er)
						{
							RecupErreur.ClassErreur.Erreur(
								"Veuillez prévenir BRALEZO : droits d'acces noeud :  EDITIONS COMPTABLES introuvable",
								Class_societe._nom_courant + " " + Form_maj.V_maj);
						}
						try
						{
							// cloture_exo inside rel_cab_compta has no right of its own; the level
							// pass below hides it for every level above 1.
							if((bool)Utilisateur.Class_user.tab_droits["ua_compta_relation"] == false)
							{
								ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["rel_cab_compta"]
								                     .SharedProps.Visible = false;
							}
							else
							{
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_relation_balance"] == false)
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["rel_cab_compta"]).
										                     Tools["Balancesexport"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : EXPORT BALANCE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_compta_relation_grd_livre"] == false)
									{
										((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["rel_cab_compta"]).
										                     Tools["Grand livre export"].SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : EXPORT GRD LIVRE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
						}
						catch(Exception er)
						{
							RecupErreur.ClassErreur.Erreur(
								"Veuillez prévenir BRALEZO : droits d'acces noeud : relation cab compta introuvable",
								Class_societe._nom_courant + " " + Form_maj.V_maj);
						}
					}
					// Payroll rights are read only when the payroll module is on, so those keys
					// need not exist in tab_droits otherwise.
					if(Class_params.paye == true)
					{
						if((bool)Utilisateur.Class_user.tab_droits["ua_paye"] == false)
						{
							ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Visible = false;
						}
						else
						{
							try
							{
								if((bool)Utilisateur.Class_user.tab_droits["ua_paye_paye"] == false)
								{
									ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Visible = false;
								}
								else
								{
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_paye_maj"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools["elem_paye"].SharedProps.
											                     Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : ELEM PAYE introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_paye_edition"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools["edition_paye"].SharedProps.
											                     Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : EDITION PAYE introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_paye_annul"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PAYE"].Tools["annulation_paye"].SharedProps.
											                     Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : ANNULATION PAYE introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
								}
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : GROUPE PAYE introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
							try
							{
								// The PERSONNEL group checks fiche_sala, elem_rep, droits_conges,
								// htrav_par_sal and DADS-U, one try each. A refused
								// ua_paye_personnel hides the group and skips them.
								if((bool)Utilisateur.Class_user.tab_droits["ua_paye_personnel"] == false)
								{
									ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Visible = false;
								}
								else
								{
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_personnel_fiche"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools["fiche_sala"].SharedProps.
											                     Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : FICHE SALA introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_personnel_elem_repet"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools["elem_rep"].SharedProps.
											                     Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : ELEM REPET introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_personnel_droits_conges"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools["droits_conges"]
											                     .SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : DROITS CONGES introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_personnel_heures_trav"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools["htrav_par_sal"].
											                     SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : HEURES TRAVAILLEES introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_personnel_dadsu"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["PERSONNEL"].Tools["DADS-U"].SharedProps.
											                     Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : DADSU introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
								}
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : GROUPE PERSONNEL introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
							try
							{
								// The taux right hides the taux_cotisations group. Otherwise the
								// rate tool and the monthly and annual declaration tools are
								// checked one by one.
								if((bool)Utilisateur.Class_user.tab_droits["ua_paye_taux"] == false)
								{
									ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["taux_cotisations"].Visible = false;
								}
								else
								{
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_taux_taux"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["taux_cotisations"].Tools["taux_cotisations"].
											                     SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : TAUX COTISATION introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_taux_decl_mens"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["taux_cotisations"].Tools["declarations_mens"]
											                     .SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : DECLARATIONS MENSUELLES introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_taux_decl_annu"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["taux_cotisations"].Tools
											                     ["declarations_annuelles"].SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : DECLA ANNUELLES introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
								}
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : GROUPE TAUX introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
							try
							{
								// The payroll editions group has six tools, each checked in its
								// own try once ua_paye_editions is granted.
								if((bool)Utilisateur.Class_user.tab_droits["ua_paye_editions"] == false)
								{
									ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Visible = false;
								}
								else
								{
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_editions_registre"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools["registre_personnel"]
											                     .SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : REGISTRE PERSONNEL introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_editions_solde_tt_cpte"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools["solde_tout_compte"]
											                     .SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : SOLDE TT COMPTE introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_editions_certif_trav"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools["certifi_travail"]
											                     .SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : CERTIF TRAVAIL introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_editions_attest_h_trav"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools["attest_heures"]
											                     .SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : ATTEST H TRAV introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_editions_attest_ij"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools["Attestation pour I.J."]
											                     .SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : ATTEST IJ introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
									try
									{
										if((bool)Utilisateur.Class_user.tab_droits["ua_paye_editions_bord_pole_emploi"] == false)
										{
											ultraToolbarsManager1.Ribbon.Tabs["PAYE"].Groups["editions"].Tools["Bordereau Pole Emploi"]
											                     .SharedProps.Visible = false;
										}
									}
									catch(Exception er)
									{
										RecupErreur.ClassErreur.Erreur(
											"Veuillez prévenir BRALEZO : droits d'acces noeud : BORDEREUA POLE EMPLOI introuvable",
											Class_societe._nom_courant + " " + Form_maj.V_maj);
									}
								}
							}
							catch(Exception er)
							{
								RecupErreur.ClassErreur.Erreur(
									"Veuillez prévenir BRALEZO : droits d'acces noeud : GROUPE EDITIONS PAYE introuvable",
									Class_societe._nom_courant + " " + Form_maj.V_maj);
							}
						}
					}
					// The DIVERS tab has two guarded groups, utilitaires and PARAMS.
					// export_veldavan inside divers_params may already be hidden, and three
					// habitat entries are hidden there later for non-habitat companies.
					if((bool)Utilisateur.Class_user.tab_droits["ua_divers"] == false)
					{
						ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Visible = false;
					}
					else
					{
						try
						{
							// Refusing ua_divers_util hides the utilitaires group and also skips
							// the Diagnostique level test below, which sits inside this branch.
							if((bool)Utilisateur.Class_user.tab_droits["ua_divers_util"] == false)
							{
								ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Visible = false;
							}
							else
							{
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_divers_util_agenda"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["Agenda"].SharedProps.Visible =
											false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : AGENDA introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_divers_util_liste_utils"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["liste_utils"].SharedProps.
										                     Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : LISTE UTILS introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									// Diagnostique depends on the user level, not on a right:
									// levels above 3 lose it even when ua_divers_util is granted.
									// Because the test sits inside the rights pass, it is reached
									// only when ua_divers and ua_divers_util are both granted.
									if(Utilisateur.Class_user._niveau > 3)
									{
										ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["Diagnostique"].
										                     SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : DIAGNOSTIQUE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_divers_util_repertoire"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["Répertoire"].SharedProps.
										                     Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : REPERTOIRE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_divers_util_sauv"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["Sauvegarde"].SharedProps.
										                     Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : SAUVEGARDE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
						}
						catch(Exception er)
						{
							RecupErreur.ClassErreur.Erreur(
								"Veuillez prévenir BRALEZO : droits d'acces noeud : GROUPE UTILITAIRES introuvable",
								Class_societe._nom_courant + " " + Form_maj.V_maj);
						}
						try
						{
							// Refusing ua_divers_params hides the whole PARAMS group, including
							// the entries inside divers_params that were set earlier.
							if((bool)Utilisateur.Class_user.tab_droits["ua_divers_params"] == false)
							{
								ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Visible = false;
							}
							else
							{
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_divers_params_paye"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools["Paramètrage de la Paye"]
										                     .SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : PARAM PAYE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_divers_params_tva"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools["period_tva"].SharedProps.
										                     Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : PERIODE TVA introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_divers_params_tactile"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools["Raccourcis Tactile"].
										                     SharedProps.Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : PARAMS TACTILE introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
								try
								{
									if((bool)Utilisateur.Class_user.tab_droits["ua_divers_params_divers"] == false)
									{
										ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools["divers_params"].SharedProps.
										                     Visible = false;
									}
								}
								catch(Exception er)
								{
									RecupErreur.ClassErreur.Erreur(
										"Veuillez prévenir BRALEZO : droits d'acces noeud : PARAMS DIVERS introuvable",
										Class_societe._nom_courant + " " + Form_maj.V_maj);
								}
							}
						}
						catch(Exception er)
						{
							RecupErreur.ClassErreur.Erreur(
								"Veuillez prévenir BRALEZO : droits d'acces noeud : GROUPE DIVERS PARAMS introuvable",
								Class_societe._nom_courant + " " + Form_maj.V_maj);
						}
					}
				}
				// The level pass runs after the rights pass and uses plain thresholds. Every level
				// above 1 loses the ADMIN and bd groups and cloture_exo. Example: a level-3 user
				// gets this block and the next one, but not the level-4 and level-5 blocks.
				if(Utilisateur.Class_user._niveau > 1)
				{
					// ADMIN and bd are hidden by level alone, so no entry in tab_droits can keep
					// them for a level-2 user.
					ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["ADMIN"].Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["bd"].Visible = false;
					// The cloture_exo catch is empty, so a missing node there is ignored without a
					// report, unlike the rights checks.
					try
					{
						((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["COMPTA"].Groups["editions_compta"].Tools["rel_cab_compta"]).Tools["cloture_exo"].
						                     SharedProps.Visible = false;
					}
					catch(Exception er)
					{
					}
				}
				// Levels above 2 lose Grands totaux and rectif_depotage. rectif_depotage sits in
				// the VETEMENTS stock group, so the lookup runs even for companies whose group is
				// hidden, and a missing key throws to the final catch.
				if(Utilisateur.Class_user._niveau > 2)
				{
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["stats_caisse"].Tools["Grands totaux"].SharedProps.Visible =
						false;
					ultraToolbarsManager1.Ribbon.Tabs["STOCKS"].Groups["VETEMENTS"].Tools["rectif_depotage"].SharedProps.Visible =
						false;
				}
				// Levels above 3 lose the maintenance and update utilities and droits_utils. This
				// is the one place in the level pass that shows something: the CAISSE mdp group
				// becomes visible. For habitat, MIBENIX and bralezo companies, and for users
				// without ua_caisse, the CAISSE tab itself is hidden, so the group stays out of
				// view.
				if(Utilisateur.Class_user._niveau > 3)
				{
					ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["Maj caisse USB"].SharedProps.Visible =
						false;
					ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["Nouveautés"].SharedProps.Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["Modification date caisse du jour"]
					                     .SharedProps.Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["REINDEXATION"].SharedProps.Visible =
						false;
					ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["verif_seq_signature"].SharedProps.Visible =
						false;
					ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["clot_per"].SharedProps.Visible = false;
					ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["Mise à jour du programme"].SharedProps
					                     .Visible = false;
					// mdp is not hidden anywhere above, so for levels 3 and below its designer
					// state decides whether it appears.
					ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["mdp"].Visible = true;
					ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["utilitaires"].Tools["droits_utils"].SharedProps.Visible =
						false;
				}
				// Above level 4 the ribbon also starts minimized. The "Stats lanvofen" key differs in
				// case from "Stats Lanvofen" used earlier, so both keys must exist in the ribbon or
				// this line throws and aborts the rest of the method.
				if(Utilisateur.Class_user._niveau > 4)
				{
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["Stats lanvofen"].SharedProps.Visible = false;
					ultraToolbarsManager1.Ribbon.IsMinimized = true;
				}
				
				// Without multi-stock sales the ca__mode_recuperation statistic is hidden,
				// whatever the user's rights on the sales statistics group.
				if(Class_params._multi_stock_vente == false)
				{
					ultraToolbarsManager1.Ribbon.Tabs["STATS"].Groups["VENTES DIVERSES"].Tools["ca__mode_recuperation"].
					                     SharedProps.Visible = false;
				}

				// These three parameter entries are kept only for "habitat" companies. MIBENIX
				// companies share the habitat branch above but lose them here.
				if("habitat" != Class_societe._type_societe)
				{
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools["divers_params"]).Tools["Remise max par utilisateur (habitat)"].SharedProps.Visible = false;
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools["divers_params"]).Tools["Params compta Agences habitat"].SharedProps.Visible = false;
					((PopupMenuTool)ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMS"].Tools["divers_params"]).Tools["Droits utils habitat"].SharedProps.Visible = false;
				}
				
				// Inactive_menus and DroitsHabitat run last, after all the visibility changes
				// above. They run only when no earlier step threw an exception that reached the
				// final catch.
				Inactive_menus();
				this.DroitsHabitat();

			}
			catch(Exception er)
			{
				// The full exception text goes to ClassErreur.Erreur with the same company-name
				// and update-version context as the node-specific reports. Ribbon changes made
				// before the error are not undone.
				RecupErreur.ClassErreur.Erreur(er.ToString(),
				                               Class_societe._nom_courant + " " + Form_maj.V_maj);
			}
		}
	}
}
