/*
 * Loads the form's document list for the current typeDoc over a date window. Raz builds four SQL
 * queries for that type: one for document headers, then one each for observations, objects and
 * article lines. It runs each through Lire with the same @deb/@fin bounds. Header rows become
 * DocPourListeHabitat objects indexed by id, and the three child result sets are attached to them
 * through that index. The finished list is assigned to ListDoc, then Filtrer and AfficherColonnes
 * run in that order. Texte, Date, Montant and Entier return empty or null for columns a query
 * lacks, so one mapping loop serves all four types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Chargement de la liste : les documents du type choisi (D devis, B bons de commande,
    /// F factures, fa factures d'acompte) de la période, avec leurs observations, objets et lignes.
    /// </summary>
    public partial class FormListeDocs
    {
        /// <summary>
        /// Rebuilds ListDoc from the database. Any exception is caught and reported, and ListDoc is
        /// assigned only once every query has been read, so a failure leaves the previous list in
        /// place.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Save is always hidden here. The other toolbar items and check boxes depend on
                // the type, and counter-passing an invoice also requires a user level below 3.
                enregistrer_toolStripButton2.Visible = false;
                bons_clotures_checkBox1.Visible = typeDoc == "B";
                devis_annules_checkBox1.Visible = typeDoc == "D";
                bon_prep_toolStripButton2.Visible = typeDoc == "B";
                contrepasse_fac_toolStripButton2.Visible = typeDoc == "F" && Class_user._niveau < 3;

                // An empty start editor means six months before today.
                DateTime deb = deb_ultraDateTimeEditor2.Value == null ? DateTime.Today.AddMonths(-6) : deb_ultraDateTimeEditor2.DateTime.Date;
                // fin is the day after the chosen end, and every query uses "< @fin", so documents
                // timed during the end day are kept. For example, an end day D gives fin = D+1 at
                // 00:00, and a document at D 18:30 is included.
                DateTime fin = (fin_ultraDateTimeEditor1.Value == null ? DateTime.Today : fin_ultraDateTimeEditor1.DateTime.Date).AddDays(1);
                // La liste de choix (valid faux) et la case "Non validés" ne gardent que les devis
                // et bons sans date de validation.
                bool non_valides = !valid || non_valid_edit;

                // All four type branches use the same column aliases (id, doc, ligne, libelle, ht,
                // tva…), so the reading loops below need no per-type code.
                string cmd, cmd_obs, cmd_obj, cmd_elem;
                if (typeDoc == "D")
                {
                    // Quote totals are subquery sums over the quote's lines, so a quote with no
                    // lines gets null, which later becomes 0. dev_nom is read as a fallback name
                    // for quotes with no linked person.
                    cmd = " select dev_id as id, dev_date as date_doc, dev_date_valid as date_valid, dev_nom as nom_doc, dev_agence as agence "
                        + " , icd_date_validite as date_validite, icd_date_livr as date_livr, icd_btob as btob, icd_commercial as com_id, vend_libelle as com_lib "
                        + " , pers_nom, pers_prenom, pers_adr1, pers_adr2, pers_cpost, pers_bdis, pers_tel, pers_gsm, pers_email "
                        + " , util_id, util_login, util_niveau "
                        + " , (select sum(ed_ht) from elem_devis where ed_devis=dev_id) as ht "
                        + " , (select sum(ed_tva) from elem_devis where ed_devis=dev_id) as tva "
                        + " from devis "
                        + " left join info_compl_devis on icd_devis=dev_id "
                        + " left join commercial on icd_commercial=cm_id left join vendeur on cm_vendeur=vend_id "
                        + " left join client_credit on cc_id=dev_cli left join personne on pers_id=cc_pers "
                        + " left join utilisateur on util_id=dev_util "
                        + " where dev_date>=@deb and dev_date<@fin ";
                    // Un devis annulé porte le type 'A' (Form_vente_habitat.AnnulerDevis).
                    cmd += devis_annule ? " and dev_type='A' " : " and (dev_type is null or dev_type<>'A') ";
                    // Only quotes without a validation date remain in this mode.
                    if (non_valides) cmd += " and dev_date_valid is null ";
                    cmd += " order by dev_id desc ";
                    // {0} is replaced by the child table's foreign key, which limits child rows to
                    // documents in the same date window. The header-only filters (cancelled,
                    // validated) are not repeated here; child rows of excluded documents are
                    // dropped by the par_id lookup instead.
                    string periode = " join devis on dev_id={0} where dev_date>=@deb and dev_date<@fin ";
                    cmd_obs = " select obsd_devis as doc, obsd_num as ligne, obsd_libelle as libelle from observation_devis " + string.Format(periode, "obsd_devis");
                    cmd_obj = " select od_devis as doc, od_num as ligne, od_libelle as libelle from objet_devis " + string.Format(periode, "od_devis");
                    // A line with quantity 0 shows its own libelle, while other lines show the
                    // article's label.
                    cmd_elem = " select ed_devis as doc, ed_ligne as ligne, ed_art as art, case when ed_qte=0 then ed_libelle else art_libelle end as libelle "
                        + " , ed_qte as qte, ed_ht as ht, ed_tva as tva from elem_devis left join article on art_id=ed_art " + string.Format(periode, "ed_devis");
                }
                else if (typeDoc == "B")
                {
                    // Cancelled order forms (icbc_annule 'O') are never listed. deja_facture is
                    // 'O' once icbc_facture is set. etat_bon_prep takes one preparation state,
                    // ignoring remainder preparations (bp_reliquat 'O'). Installers 1 to 4 are
                    // looked up one by one.
                    cmd = " select bc_id as id, bc_date as date_doc, bc_date_valid as date_valid "
                        + " , icbc_date_validite as date_validite, icbc_date_livr as date_livr, icbc_date_pose as date_pose, icbc_btob as btob "
                        + " , icbc_commercial as com_id, vend_libelle as com_lib, icbc_prise_cote_ok as prise_cote_ok, icbc_poseur_perso as poseur_perso "
                        + " , case when icbc_facture is null then 'N' else 'O' end as deja_facture, icbc_date_cotes as date_prise_cotes "
                        + " , icbc_etat_pose as etat_pose, icbc_cloture as cloture, cci_bc_origine as num_commande_initiale "
                        + " , pliv.pers_nom+' '+pliv.pers_prenom as client_livraison "
                        + " , pcli.pers_nom, pcli.pers_prenom, pcli.pers_adr1, pcli.pers_adr2, pcli.pers_cpost, pcli.pers_bdis, pcli.pers_tel, pcli.pers_gsm, pcli.pers_email "
                        + " , util_id, util_login, util_niveau "
                        + " , (select sum(ebc_ht) from elem_bon_commande where ebc_bc=bc_id) as ht "
                        + " , (select sum(ebc_tva) from elem_bon_commande where ebc_bc=bc_id) as tva "
                        + " , (select sum(ac_montant) from accompte_client where ac_bc=bc_id) as acomptes "
                        + " , (select top 1 ebp_libelle from bon_preparation join etat_bon_preparation on ebp_id=bp_etat and bp_bon_commande=bc_id and (bp_reliquat is null or bp_reliquat<>'O')) as etat_bon_prep "
                        + " , (select p_libelle from poseur where p_id=icbc_poseur_1) as poseur1, (select p_libelle from poseur where p_id=icbc_poseur_2) as poseur2 "
                        + " , (select p_libelle from poseur where p_id=icbc_poseur_3) as poseur3, (select p_libelle from poseur where p_id=icbc_poseur_4) as poseur4 "
                        + " from bon_commande "
                        + " left join info_compl_bon_commande_habitat on icbc_bon=bc_id "
                        + " left join commercial on icbc_commercial=cm_id left join vendeur on cm_vendeur=vend_id "
                        + " left join client_credit on cc_id=bc_cli left join personne as pcli on pcli.pers_id=cc_pers "
                        + " left join personne as pliv on pliv.pers_id=icbc_adr_livr "
                        + " left join client_client_info on cci_bc=bc_id "
                        + " left join utilisateur on util_id=bc_util "
                        + " where bc_date>=@deb and bc_date<@fin and (icbc_annule is null or icbc_annule<>'O') ";
                    // The closed check box swaps the listing between closed order forms and all
                    // the others; both are never shown together.
                    cmd += cloturé ? " and icbc_cloture='O' " : " and (icbc_cloture is null or icbc_cloture<>'O') ";
                    // Same validation filter as for quotes.
                    if (non_valides) cmd += " and bc_date_valid is null ";
                    cmd += " order by bc_id desc ";
                    // Same period template as above, keyed on bc_id.
                    string periode = " join bon_commande on bc_id={0} where bc_date>=@deb and bc_date<@fin ";
                    cmd_obs = " select obsbc_bc as doc, obsbc_num as ligne, obsbc_libelle as libelle from observation_bon_commande " + string.Format(periode, "obsbc_bc");
                    cmd_obj = " select obc_bc as doc, obc_num as ligne, obc_libelle as libelle from objet_bon_commande " + string.Format(periode, "obc_bc");
                    cmd_elem = " select ebc_bc as doc, ebc_ligne as ligne, ebc_art as art, case when ebc_qte=0 then ebc_libelle else art_libelle end as libelle "
                        + " , ebc_qte as qte, ebc_ht as ht, ebc_tva as tva from elem_bon_commande left join article on art_id=ebc_art " + string.Format(periode, "ebc_bc");
                }
                else if (typeDoc == "F")
                {
                    // Invoice totals come from vente matched on the invoice number, not on fv_id.
                    // Deposits count those paid on the invoice or on its source order form
                    // (icf_bon), and date_pose is read from that order form. No validation filter
                    // applies to invoices.
                    cmd = " select fv_id as id, fv_fac_num as num_fac, fv_date as date_doc, fv_date_valid as date_valid, fv_agence as agence, fv_type "
                        + " , icf_date_validite as date_validite, icf_date_livr as date_livr, icf_commercial as com_id, vend_libelle as com_lib "
                        + " , (select icbc_date_pose from info_compl_bon_commande_habitat where icbc_bon=icf_bon) as date_pose "
                        + " , pers_nom, pers_prenom, pers_adr1, pers_adr2, pers_cpost, pers_bdis, pers_tel, pers_gsm, pers_email "
                        + " , util_id, util_login, util_niveau "
                        + " , (select sum(v_ht) from vente where v_fac=fv_fac_num) as ht "
                        + " , (select sum(v_tva) from vente where v_fac=fv_fac_num) as tva "
                        + " , (select sum(ac_montant) from accompte_client where ac_fac=fv_fac_num or ac_bc=icf_bon) as acomptes "
                        + " from facture_vente "
                        + " left join info_compl_facture on icf_fac=fv_id "
                        + " left join commercial on icf_commercial=cm_id left join vendeur on cm_vendeur=vend_id "
                        + " left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers "
                        + " left join utilisateur on util_id=fv_util "
                        + " where fv_date>=@deb and fv_date<@fin order by fv_fac_num desc ";
                    string periode = " join facture_vente on fv_id={0} where fv_date>=@deb and fv_date<@fin ";
                    cmd_obs = " select obsf_fac as doc, obsf_num as ligne, obsf_libelle as libelle from observation_fac " + string.Format(periode, "obsf_fac");
                    cmd_obj = " select of_fac as doc, of_num as ligne, of_libelle as libelle from objet_facture " + string.Format(periode, "of_fac");
                    // Les lignes d'une facture sont ses ventes, numérotées comme l'éditeur les numérote.
                    cmd_elem = " select fv_id as doc, v_id - (select min(v_id) from vente as v where v.v_fac=fv_fac_num) as ligne, v_art as art "
                        + " , case when v_qte=0 then v_libelle else art_libelle end as libelle, v_qte as qte, v_ht as ht, v_tva as tva "
                        + " from vente join facture_vente on v_fac=fv_fac_num left join article on art_id=v_art where fv_date>=@deb and fv_date<@fin ";
                }
                else if (typeDoc == "fa")
                {
                    // Validation, delivery, salesperson, client and user all come from the linked
                    // order form. Because the joins are left joins, a deposit invoice without one
                    // is still listed with those fields blank. No acomptes column is selected, so
                    // Acomptes and RAP stay unset.
                    cmd = " select fa_id as id, fa_date as date_doc, bc_date_valid as date_valid "
                        + " , icbc_date_livr as date_livr, icbc_date_pose as date_pose, icbc_btob as btob, icbc_commercial as com_id, vend_libelle as com_lib "
                        + " , pers_nom, pers_prenom, pers_adr1, pers_adr2, pers_cpost, pers_bdis, pers_tel, pers_gsm, pers_email "
                        + " , util_id, util_login, util_niveau "
                        + " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id) as ht "
                        + " , (select sum(efa_tva) from elem_facture_acompte where efa_id=fa_id) as tva "
                        + " from facture_acompte "
                        + " left join bon_commande on bc_id=fa_bon_commande "
                        + " left join info_compl_bon_commande_habitat on icbc_bon=bc_id "
                        + " left join commercial on icbc_commercial=cm_id left join vendeur on cm_vendeur=vend_id "
                        + " left join client_credit on cc_id=bc_cli left join personne on pers_id=cc_pers "
                        + " left join utilisateur on util_id=bc_util "
                        + " where fa_date>=@deb and fa_date<@fin order by fa_id desc ";
                    // Observations et objets d'une facture d'acompte : ceux de son bon de commande.
                    string periode = " join facture_acompte on fa_bon_commande={0} where fa_date>=@deb and fa_date<@fin ";
                    // The row is labelled with fa_id so that par_id attaches it to the deposit
                    // invoice. Each deposit invoice on the same order form gets its own copy of
                    // that form's observations.
                    cmd_obs = " select fa_id as doc, obsbc_num as ligne, obsbc_libelle as libelle from observation_bon_commande " + string.Format(periode, "obsbc_bc");
                    cmd_obj = " select fa_id as doc, obc_num as ligne, obc_libelle as libelle from objet_bon_commande " + string.Format(periode, "obc_bc");
                    // efa_id holds the deposit invoice's own id, so it is used directly as the
                    // document key.
                    cmd_elem = " select efa_id as doc, efa_ligne as ligne, efa_art as art, case when efa_qte=0 then efa_libelle else art_libelle end as libelle "
                        + " , efa_qte as qte, efa_ht as ht, efa_tva as tva from elem_facture_acompte left join article on art_id=efa_art "
                        + " join facture_acompte on fa_id=efa_id where fa_date>=@deb and fa_date<@fin ";
                }
                else
                {
                    // Aucun type choisi (ouverture depuis le menu) : liste vide.
                    ListDoc = new List<DocPourListeHabitat>();
                    // AfficherColonnes is skipped on this path.
                    Filtrer();
                    return;
                }

                // liste keeps the query's descending-id order for display, and par_id gives each
                // child row direct access to its document.
                List<DocPourListeHabitat> liste = new List<DocPourListeHabitat>();
                Dictionary<int, DocPourListeHabitat> par_id = new Dictionary<int, DocPourListeHabitat>();
                foreach (DataRow r in Lire(cmd, deb, fin).Rows)
                {
                    DocPourListeHabitat doc = new DocPourListeHabitat();
                    doc.Id = Convert.ToInt32(r["id"]);
                    doc.Type = typeDoc;
                    // A missing document date becomes DateTime.MinValue rather than null.
                    doc.DateDoc = r["date_doc"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(r["date_doc"]);
                    // Columns a type does not select (date_pose for quotes, date_prise_cotes
                    // outside order forms) come back null.
                    doc.DateValid = Date(r, "date_valid");
                    doc.DateValidite = Date(r, "date_validite");
                    doc.DateLivr = Date(r, "date_livr");
                    doc.DatePose = Date(r, "date_pose");
                    doc.Date_prise_cotes = Date(r, "date_prise_cotes");
                    // The name is "nom prenom" with the space trimmed when one part is empty. If
                    // both are empty it falls back to nom_doc, which only quotes select.
                    doc.Nom = (Texte(r, "pers_nom") + " " + Texte(r, "pers_prenom")).Trim();
                    if (doc.Nom.Length == 0) doc.Nom = Texte(r, "nom_doc");
                    doc.Adresse = Texte(r, "pers_adr1");
                    if (Texte(r, "pers_adr2").Length > 0) doc.Adresse += " " + Texte(r, "pers_adr2");
                    // For example, adr1 "a1", empty adr2, cpost "c" and bdis "v" give "a1 c v",
                    // and all-empty parts give "".
                    doc.Adresse = (doc.Adresse + " " + Texte(r, "pers_cpost") + " " + Texte(r, "pers_bdis")).Trim();
                    doc.Tel = Texte(r, "pers_tel");
                    doc.Gsm = Texte(r, "pers_gsm");
                    doc.Mail = Texte(r, "pers_email");
                    // Missing totals count as 0. For example, HT 100 and TVA 20 give TTC 120, and
                    // deposits of 50 then give RAP 70.
                    doc.HT = Montant(r, "ht") ?? 0;
                    doc.Tva = Montant(r, "tva") ?? 0;
                    doc.TTC = doc.HT + doc.Tva;
                    doc.Acomptes = Montant(r, "acomptes");
                    // RAP is set only when deposits are known, so quotes and deposit invoices,
                    // whose queries select no deposits, keep the default.
                    if (doc.Acomptes != null) doc.RAP = doc.TTC - doc.Acomptes;
                    doc.CommercialId = Entier(r, "com_id");
                    doc.CommercialLib = Texte(r, "com_lib");
                    doc.NumFac = Entier(r, "num_fac");
                    // A document without a user gets id and level 0.
                    doc.UtilId = Entier(r, "util_id") ?? 0;
                    doc.UtilLogin = Texte(r, "util_login");
                    doc.UtilNiveau = Entier(r, "util_niveau") ?? 0;
                    doc.Prise_cote_OK = Texte(r, "prise_cote_ok");
                    doc.Poseur_perso = Texte(r, "poseur_perso");
                    doc.Client_Livraison = Texte(r, "client_livraison");
                    doc.Num_commande_initiale = Entier(r, "num_commande_initiale");
                    doc.Deja_facture = Texte(r, "deja_facture");
                    doc.Etat_bon_preparation = Texte(r, "etat_bon_prep");
                    // Empty installer names are skipped; for example, installer 1 "P" and
                    // installer 3 "Q" give "P, Q".
                    doc.Poseurs = string.Join(", ", new[] { Texte(r, "poseur1"), Texte(r, "poseur2"), Texte(r, "poseur3"), Texte(r, "poseur4") }.Where(p => p.Length > 0));
                    doc.Etat_Pose = Entier(r, "etat_pose");
                    doc.Etat_Bon_commande_cloture = Texte(r, "cloture");
                    int? agence = Entier(r, "agence");
                    // Agence is assigned only when the query selected it and it was non-null.
                    if (agence != null) doc.Agence = (byte)agence.Value;
                    doc.BtoB = Texte(r, "btob");
                    doc.Fv_type = Texte(r, "fv_type");
                    // Both lists start empty so the child loops can Add to them, and documents
                    // without children show empty lists.
                    doc.Observations = new List<ObservationPourliste>();
                    doc.Objets = new List<ObjetPourListe>();
                    liste.Add(doc);
                    par_id[doc.Id] = doc;
                }

                DocPourListeHabitat d;
                // Observation rows whose document is not in the list are ignored.
                foreach (DataRow r in Lire(cmd_obs, deb, fin).Rows)
                {
                    if (par_id.TryGetValue(Convert.ToInt32(r["doc"]), out d))
                        d.Observations.Add(new ObservationPourliste(Convert.ToInt32(r["ligne"]), Texte(r, "libelle")));
                }
                // Each object gets an empty Elems list, which the article loop fills.
                foreach (DataRow r in Lire(cmd_obj, deb, fin).Rows)
                {
                    if (par_id.TryGetValue(Convert.ToInt32(r["doc"]), out d))
                        d.Objets.Add(new ObjetPourListe { Ligne = Convert.ToInt32(r["ligne"]), Obj = Texte(r, "libelle"), Elems = new List<ElemPourListe>() });
                }
                // Objects must be ordered by line before the article loop, because LastOrDefault
                // below relies on that order to find the preceding object.
                foreach (DocPourListeHabitat doc in liste)
                {
                    doc.Observations = doc.Observations.OrderBy(o => o.Ligne).ToList();
                    doc.Objets = doc.Objets.OrderBy(o => o.Ligne).ToList();
                }
                // Une ligne d'article appartient au dernier objet qui la précède dans le document ;
                // les lignes placées avant tout objet vont sous un objet sans libellé.
                foreach (DataRow r in Lire(cmd_elem, deb, fin).Select("", "doc, ligne"))
                {
                    // Article lines of documents excluded from the header list are skipped.
                    if (!par_id.TryGetValue(Convert.ToInt32(r["doc"]), out d)) continue;
                    ElemPourListe elem = new ElemPourListe();
                    elem.Ligne = Convert.ToInt32(r["ligne"]);
                    elem.ArtId = Entier(r, "art") ?? 0;
                    elem.ArtLibelle = Texte(r, "libelle");
                    elem.Qte = Montant(r, "qte") ?? 0;
                    elem.Ht = Montant(r, "ht") ?? 0;
                    elem.Tva = Montant(r, "tva") ?? 0;
                    ObjetPourListe objet = d.Objets.LastOrDefault(o => o.Ligne <= elem.Ligne);
                    if (objet == null)
                    {
                        objet = new ObjetPourListe { Ligne = 0, Obj = "", Elems = new List<ElemPourListe>() };
                        d.Objets.Insert(0, objet);
                    }
                    objet.Elems.Add(elem);
                }

                ListDoc = liste;
                Filtrer();
                AfficherColonnes();
            }
            catch (Exception ex)
            {
                // The report carries the full exception text, the current company name and
                // Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Colonnes propres au type : numéro de facture, acomptes et reste à payer, suivi des
        /// bons (livraison, pose, prise de cotes, préparation) ; couleurs des bons à cotes prises
        /// et à poseur personnel.
        /// </summary>
        private void AfficherColonnes()
        {
            // With no band yet there are no columns to adjust.
            if (ultraGrid.DisplayLayout.Bands.Count == 0) return;
            ColumnsCollection col = ultraGrid.DisplayLayout.Bands[0].Columns;
            bool bon = typeDoc == "B";
            // The invoice number column is shown only for invoices, and the validity date only for
            // quotes.
            col["NumFac"].Hidden = typeDoc != "F";
            col["DateValidite"].Hidden = typeDoc != "D";
            // Deposits and remaining-to-pay are shown for order forms and invoices, the only types
            // whose queries select acomptes.
            col["Acomptes"].Hidden = col["RAP"].Hidden = !(bon || typeDoc == "F");
            foreach (string c in new[] { "DateLivr", "DatePose", "Prise_cote_OK", "Poseur_perso", "Deja_facture", "Date_prise_cotes", "Etat_bon_preparation", "Poseurs", "Etat_Pose", "Etat_Bon_commande_cloture" })
            {
                // Order-form follow-up columns are visible only for order forms.
                col[c].Hidden = !bon;
            }
            if (!bon) return;
            foreach (UltraGridRow row in ultraGrid.Rows)
            {
                DocPourListeHabitat doc = row.ListObject as DocPourListeHabitat;
                if (doc == null) continue;
                // When both flags are 'O', the measurements-taken colour wins over the
                // own-installer colour.
                if (doc.Prise_cote_OK == "O") row.Appearance.BackColor = coul_pris_cote_ok;
                else if (doc.Poseur_perso == "O") row.Appearance.BackColor = coul_poseur_perso;
            }
        }

        private static DataTable Lire(string cmd, DateTime deb, DateTime fin)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = cmd;
            bd.AjouterParam("@deb", deb);
            bd.AjouterParam("@fin", fin);
            DataTable dt = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            return dt;
        }

        private static string Texte(DataRow r, string col)
        {
            // Returns "" when the query lacks the column. A DBNull value also gives "", because
            // its ToString is empty, and text is trimmed.
            return r.Table.Columns.Contains(col) ? r[col].ToString().Trim() : "";
        }

        private static DateTime? Date(DataRow r, string col)
        {
            // Returns null both for a missing column and for a database null, so callers cannot
            // tell them apart.
            if (!r.Table.Columns.Contains(col) || r[col] == DBNull.Value) return null;
            return Convert.ToDateTime(r[col]);
        }

        private static decimal? Montant(DataRow r, string col)
        {
            // Same rule as Date; callers choose their default with "??", as with 0 for totals.
            if (!r.Table.Columns.Contains(col) || r[col] == DBNull.Value) return null;
            return Convert.ToDecimal(r[col]);
        }

        private static int? Entier(DataRow r, string col)
        {
            // Same rule. Callers use it for ids and codes, and either keep null or default to 0.
            if (!r.Table.Columns.Contains(col) || r[col] == DBNull.Value) return null;
            return Convert.ToInt32(r[col]);
        }
    }
}
