using BraleZo.DSN.Classe;
using BraleZo.DSN.DAL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    public partial class FormAssujetissementFiscal : Form
    {
        #region declaration variables
        /// <summary>
        /// Variables
        /// </summary>
        C_DataService P_DsnDataService;
        #endregion

        #region Declaration des propriétés
        public Hashtable Liste { get; set; }
        public short P_Millesime { get; set; }
        public string P_Annee { get; set; }
        #endregion

        #region Constructeur de la classe
        public FormAssujetissementFiscal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// millesime must be a numeric year. Convert.ToInt16 throws on anything else, before the
        /// form is shown. The raw string is kept in P_Annee because the DSN queries take the year
        /// as text.
        /// </summary>
        public FormAssujetissementFiscal(string millesime, C_DataService dsnDataService)
        {
            InitializeComponent();
            this.TopMost = true;
            P_Millesime = Convert.ToInt16(millesime);
            P_Annee = millesime;
            P_DsnDataService = dsnDataService;
        }

        #endregion

        #region Evènements
        /// <summary>
        /// Evènement Load, traitement lors de la charge du formulaire.
        /// 
        /// Chargement des informations.
        /// </summary>
        /// <param name="sender">Formulaire.</param>
        /// <param name="e"></param>
        private void FormAssujetissementFiscal_Load(object sender, EventArgs e)
        {
            // The order matters. The reset unticks every box, which empties and disables every
            // field. The bases are computed only when the year has no saved row. The saved values
            // are loaded last, so stored non-zero bases replace anything computed.
            F_resetChamps();
            if (!F_Assujetissement_fiscale_Millesime_Exist())
            {
                F_Calcul_Bases();
            }
            F_ChargeInformations();
        }
        #endregion

        #region Methodes

        /// <summary>
        /// Fills the form from the row for 1 January of P_Millesime. A zero base is treated as not
        /// subject: its box stays unticked and its field empty, whatever the stored flag says.
        /// </summary>
        private void F_ChargeInformations()
        {
            using (DsnEntities db = new DsnEntities())
            {
                DateTime DT = new DateTime(Convert.ToInt16(P_Millesime), 1, 1);
                var assujPresent = db.DSN_Assujettissement_Fiscal.FirstOrDefault(af => af.daf_date == DT);

                if (assujPresent != null)
                {
                    // Ticking comes before filling the text because the CheckedChanged handlers
                    // empty the field. Setting the text first would lose it.
                    if (assujPresent.daf_base_fpc != 0)
                    {
                        CheckFPC.Checked = true;
                        txtFPC.Text = assujPresent.daf_base_fpc.ToString();
                    }
                    if (assujPresent.daf_base_peec != 0)
                    {
                        CheckPEEC.Checked = true;
                        txtPEEC.Text = assujPresent.daf_base_peec.ToString();
                    }
                    if (assujPresent.daf_base_contrib_supplem_apprentissage != 0)
                    {
                        CheckContrAppr.Checked = true;
                        txtContrSuppAppr.Text = assujPresent.daf_base_contrib_supplem_apprentissage.ToString();
                    }
                    if (assujPresent.daf_base_pefc_cdd != 0)
                    {
                        CheckformCDD.Checked = true;
                        txtFormCDD.Text = assujPresent.daf_base_pefc_cdd.ToString();
                    }
                    if (assujPresent.daf_base_taxe_apprentissage != 0)
                    {
                        CheckTaxeAppr.Checked = true;
                        txtTaxeAppr.Text = assujPresent.daf_base_taxe_apprentissage.ToString();
                    }
                    if (assujPresent.daf_base_taxe_salaire != 0)
                    {
                        CheckTaxeSalaire.Checked = true;
                        txtTaxesSalaires.Text = assujPresent.daf_base_taxe_salaire.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// True when a row dated 1 January of P_Millesime already exists. The year is matched on
        /// daf_date, not on daf_millesime.
        /// </summary>
        private bool F_Assujetissement_fiscale_Millesime_Exist()
        {
            bool Statut = false;
            using (DsnEntities db = new DsnEntities())
            {
                DateTime DT = new DateTime(Convert.ToInt16(P_Millesime), 1, 1);
                var assujPresent = db.DSN_Assujettissement_Fiscal.FirstOrDefault(af => af.daf_date == DT);
                if (assujPresent != null)
                {
                    Statut = true;
                }
            }
            return Statut;
        }

        /// <summary>
        /// Methode valider du formulaire : 
        /// - controle les champs si tous les montant on été saisie dans le formulaire
        /// - Enregistre les informations dans la table DSN_Assujettissement_Fiscal
        /// - Enregistre les saisies dans hashtable
        /// - Ferme le formulaire
        /// </summary>
        private void F_valider()
        {
            // F_ControleDesChamps shows its own message listing the missing fields. The warning in
            // the else branch appears after it.
            if (F_ControleDesChamps() == true)
            {
                try
                {
                    decimal _CSA;
                    // Dots are turned into commas and parsed with the current culture, so this
                    // assumes a comma decimal separator. If parsing fails, the base stays 0, and 0
                    // is stored and passed on.
                    decimal.TryParse(txtContrSuppAppr.Text.Replace('.', ','), out _CSA);
                    decimal _FormationCDD;
                    decimal.TryParse(txtFormCDD.Text.Replace('.', ','), out _FormationCDD);
                    decimal _FPC;
                    decimal.TryParse(txtFPC.Text.Replace('.', ','), out _FPC);
                    decimal _PEEC;
                    decimal.TryParse(txtPEEC.Text.Replace('.', ','), out _PEEC);
                    decimal _TaxeAppr;
                    decimal.TryParse(txtTaxeAppr.Text.Replace('.', ','), out _TaxeAppr);
                    decimal _TaxeSalaires;
                    decimal.TryParse(txtTaxesSalaires.Text.Replace('.', ','), out _TaxeSalaires);
                    // The year is read again from the text box. The row saved is therefore for the
                    // year typed, which may differ from the year the form was opened with.
                    P_Millesime = Convert.ToInt16(txtMillesime.Text);
                    using (BraleZo.DSN.DAL.DsnEntities db = new BraleZo.DSN.DAL.DsnEntities())
                    {
                        // A row is keyed by 1 January of the year. A new row gets the ticked state
                        // of every box, with the CVAE and the three payroll-tax rate assiettes set
                        // to zero.
                        DateTime DT = new DateTime(Convert.ToInt16(P_Millesime), 1, 1);
                        var assujPresent = db.DSN_Assujettissement_Fiscal.FirstOrDefault(af => af.daf_date == DT);
                        if (assujPresent == null)
                        {
                            assujPresent = new DSN_Assujettissement_Fiscal()
                            {
                                daf_millesime = P_Millesime,
                                daf_base_fpc = _FPC,
                                daf_base_peec = _PEEC,
                                daf_base_contrib_supplem_apprentissage = _CSA,
                                daf_base_cvae = 0,
                                daf_base_pefc_cdd = _FormationCDD,
                                daf_base_taxe_apprentissage = _TaxeAppr,
                                daf_base_taxe_salaire = _TaxeSalaires,
                                daf_date = new DateTime(Convert.ToInt16(P_Millesime), 1, 1),
                                daf_assiette_taxe_salaire_taux_1 = 0,
                                daf_assiette_taxe_salaire_taux_2 = 0,
                                daf_assiette_taxe_salaire_taux_3 = 0,
                                daf_assujetis_taxe_apprentisage = CheckTaxeAppr.Checked,
                                daf_assujettis_contrib_supplem_apprentissage = CheckContrAppr.Checked,
                                daf_assujettis_cvae = false,
                                daf_assujettis_fpc = CheckFPC.Checked,
                                daf_assujettis_peec = CheckPEEC.Checked,
                                daf_assujettis_taxe_salaire = CheckTaxeSalaire.Checked,
                                daf_pefc_cdd = CheckformCDD.Checked
                            };
                            db.DSN_Assujettissement_Fiscal.Add(assujPresent);
                        }
                        else
                        {
                            // On an existing row only the year and the six bases are overwritten.
                            // The daf_assujettis_* flags keep the values they had when the row was
                            // created.
                            assujPresent.daf_millesime = P_Millesime;
                            assujPresent.daf_base_fpc = _FPC;
                            assujPresent.daf_base_peec = _PEEC;
                            assujPresent.daf_base_contrib_supplem_apprentissage = _CSA;
                            assujPresent.daf_base_pefc_cdd = _FormationCDD;
                            assujPresent.daf_base_taxe_apprentissage = _TaxeAppr;
                            assujPresent.daf_base_taxe_salaire = _TaxeSalaires;
                        }
                        db.SaveChanges();
                    }
                    // Liste gets exactly one entry per tax: the Assujettis code with its base when
                    // the box is ticked, otherwise the NonAssujettis code with 0. Callers read the
                    // result only through these keys.
                    Liste = new Hashtable();
                    if (CheckContrAppr.Checked == true)
                    {
                        Liste.Add(C_Enum.ECodeTaxe.AssujettisContributionSupplementaireApprentissage, _CSA);
                    }
                    else
                    {
                        Liste.Add(C_Enum.ECodeTaxe.NonAssujettisContributionSupplementaireApprentissage, 0);
                    }
                    if (CheckformCDD.Checked == true)
                    {
                        Liste.Add(C_Enum.ECodeTaxe.AssujettisParticipationEmployeurFormationContinueCdd, _FormationCDD);
                    }
                    else
                    {
                        Liste.Add(C_Enum.ECodeTaxe.NonAssujettisParticipationEmployeurFormationContinueCdd, 0);
                    }
                    if (CheckFPC.Checked == true)
                    {
                        Liste.Add(C_Enum.ECodeTaxe.AssujettisFpc, _FPC);
                    }
                    else
                    {
                        Liste.Add(C_Enum.ECodeTaxe.NonAssujettisFpc, 0);
                    }
                    if (CheckPEEC.Checked == true)
                    {
                        Liste.Add(C_Enum.ECodeTaxe.AssujettisPeec, _PEEC);
                    }
                    else
                    {
                        Liste.Add(C_Enum.ECodeTaxe.NonAssujettisPeec, 0);
                    }
                    if (CheckTaxeAppr.Checked == true)
                    {
                        Liste.Add(C_Enum.ECodeTaxe.AssujettisTaxeApprentissage, _TaxeAppr);
                    }
                    else
                    {
                        Liste.Add(C_Enum.ECodeTaxe.NonAssujettisTaxeApprentissage, 0);
                    }
                    if (CheckTaxeSalaire.Checked == true)
                    {
                        Liste.Add(C_Enum.ECodeTaxe.AssujettisTaxeSalaires, _TaxeSalaires);
                    }
                    else
                    {
                        Liste.Add(C_Enum.ECodeTaxe.NonAssujettisTaxeSalaires, 0);
                    }
                }
                catch (DbEntityValidationException dbEx)
                {
                    string TxtErreur = string.Join("\n", dbEx.EntityValidationErrors.SelectMany(x => x.ValidationErrors).Select(x => "Propriété: " + x.PropertyName + ", Erreur: " + x.ErrorMessage));
                    RecupErreur.ClassErreur.Erreur("Erreur de validation :\n" + TxtErreur, Societe.NomCourant + " v." + C_Var.Maj);
                    return;
                }
                catch (Exception ex)
                {
                    RecupErreur.ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
                    return;
                }

                // This runs only when saving succeeded. After an error the form stays open with
                // the user's input.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Returning without closing keeps the user's input so the missing amounts can be
                // entered.
                MessageBox.Show("Tous les montants n'ont pas été saisis.", "Vérification des champs", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Methode ControleDeschamps:
        /// Vérifie si tous les montants sont saisies dans le formulaire
        /// </summary>
        /// <returns></returns>
        private bool F_ControleDesChamps()
        {
            bool ControlChampOk = true;
            string TxtNonSaisie = "";

            if (txtMillesime.Text.Trim() == "")
            {
                TxtNonSaisie += "->Millesime\n\t";
            }

            if (CheckContrAppr.Checked == true && txtContrSuppAppr.Text == "")
            {
                TxtNonSaisie += "->Contrat Apprentissage\n\t";
            }

            if (CheckformCDD.Checked == true && txtFormCDD.Text == "")
            {
                TxtNonSaisie += "->CDD\n\t";
            }

            if (CheckFPC.Checked == true && txtFPC.Text == "")
            {
                TxtNonSaisie += "->FPC\n\t";
            }

            if (CheckPEEC.Checked == true && txtPEEC.Text == "")
            {
                TxtNonSaisie += "->PEEC\n\t";
            }

            if (CheckTaxeAppr.Checked == true && txtTaxeAppr.Text == "")
            {
                TxtNonSaisie += "->Taxe apprentissage\n\t";
            }

            if (CheckTaxeSalaire.Checked == true && txtTaxesSalaires.Text == "")
            {
                TxtNonSaisie += "->Taxe salaires\n\t";
            }





            // The names of all the missing fields are collected first, so one message lists every
            // gap.
            if (!String.IsNullOrEmpty(TxtNonSaisie))
            {
                MessageBox.Show("Des informations sont manquants pour finaliser l'assujetissement fiscal. Vérifez les champs suivants :\n\t" + TxtNonSaisie);
                ControlChampOk = false;
            }

            return ControlChampOk;
        }
        /// <summary>
        /// Methode ResetChamps:
        /// Réinitialise les champs du formulaire
        /// </summary>
        public void F_resetChamps()
        {
            // The year field is reset to the year the form was opened with, not to the last one
            // typed.
            txtMillesime.Text = P_Annee;
            CheckPEEC.Checked = false;
            txtPEEC.Text = "";
            CheckTaxeAppr.Checked = false;
            txtTaxeAppr.Text = "";
            CheckTaxeSalaire.Checked = false;
            txtTaxesSalaires.Text = "";
            CheckFPC.Checked = false;
            txtFPC.Text = "";
            CheckformCDD.Checked = false;
            txtFormCDD.Text = "";
            CheckContrAppr.Checked = false;
            txtContrSuppAppr.Text = "";

            txtPEEC.Enabled = false;
            txtTaxeAppr.Enabled = false;
            txtTaxesSalaires.Enabled = false;
            txtFPC.Enabled = false;
            txtFormCDD.Enabled = false;
            txtContrSuppAppr.Enabled = false;
        }
        /// <summary>
        /// Methode F_Calcul_Bases():
        /// Calculer les montants d'assujetissement fiscale,
        /// pour chaque mangnivelle, selon les informations collectées dans la DSN.
        /// </summary>
        public void F_Calcul_Bases()
        {
            decimal _BaseTaxesSalaires = 0;

            // P_Annee follows the year typed, so Recalculer works on that year.
            P_Annee = txtMillesime.Text;

            // The same variable is reused for three different sources. The apprenticeship-tax base
            // feeds both the apprenticeship tax and the CSA, and it must be used before it is
            // overwritten below.
            decimal _MasseSalarial = C_DeclarationSocialeNominative.F_getBaseTaxeApprentissage(P_Annee, C_DataService.ClassBd, out _BaseTaxesSalaires);

            string _Txt_BaseTaxApprent = F_calculBaseTaxeApprentissage(_MasseSalarial);
            if (_Txt_BaseTaxApprent != "")
            {
                CheckTaxeAppr.Checked = true;
                txtTaxeAppr.Text = _Txt_BaseTaxApprent;
            }
            string _Txt_BaseContrSuppAppr = F_calculbaseContributionSuppApprentissage(P_DsnDataService, _MasseSalarial);
            if (_Txt_BaseContrSuppAppr != "")
            {
                CheckContrAppr.Checked = true;
                txtContrSuppAppr.Text = _Txt_BaseContrSuppAppr;
            }

            // From here on the variable holds the total payroll, used for the PEEC.
            _MasseSalarial = C_DeclarationSocialeNominative.F_getMasseSalariale(P_Annee, C_DataService.ClassBd);

            string _Txt_PEEC = F_calculBasePEEC(_MasseSalarial);
            if (_Txt_PEEC != "")
            {
                CheckPEEC.Checked = true;
                txtPEEC.Text = _Txt_PEEC;
            }

            // From here on the variable holds the training base, used for the FPC.
            _MasseSalarial = C_DeclarationSocialeNominative.F_getBaseFormation(P_Annee, C_DataService.ClassBd);

            string _Txt_FPC = F_calculBaseFPC(P_DsnDataService, P_Annee, _MasseSalarial);
            if (_Txt_FPC != "")
            {
                CheckFPC.Checked = true;
                txtFPC.Text = _Txt_FPC;
            }
            string _Txt_FCDD = F_calculBaseFCDD(P_DsnDataService, P_Annee);
            if (_Txt_FCDD != "")
            {
                CheckformCDD.Checked = true;
                txtFormCDD.Text = _Txt_FCDD;
            }

            string _Txt_TaxeSalaires = F_calculBaseTaxeSalaires(P_DsnDataService, P_Annee);
            if (_Txt_TaxeSalaires != "")
            {
                CheckTaxeSalaire.Checked = true;
                txtTaxesSalaires.Text = _Txt_TaxeSalaires;
            }

            // This overrides the PEEC box set above, using the construction participation total.
            // When the box changes state here, the handler empties txtPEEC. If the box was
            // unticked at this point, it ends up ticked with an empty field, which
            // F_ControleDesChamps then reports as missing.
            if (C_DeclarationSocialeNominative.F_getTotalParticipationConstruction(P_Annee, C_DataService.ClassBd) > 0)
            {
                CheckPEEC.Checked = true;

            }
            else
            {
                CheckPEEC.Checked = false;
            }
        }

        /// <summary>
        /// Methode F_calculBaseTaxeApprentissage: 
        /// Calculer le montant de la base de la taxe d'apprentissage.
        /// </summary>
        /// <param name="pMasseSalariale">Masse saariale annuelle.</param>
        /// <returns></returns>
        private string F_calculBaseTaxeApprentissage(decimal pMasseSalariale)
        {
            if (pMasseSalariale > 0)
            {
                return pMasseSalariale.ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Methode F_calculTaxeApprentissage: 
        /// Calculer le montant de la taxe d'apprentissage.
        /// </summary>
        /// <param name="pMasseSalariale">Masse saariale annuelle.</param>
        /// <returns></returns>
        private string F_calculTaxeApprentissage(decimal pMasseSalariale)
        {
            if (pMasseSalariale > 0)
            {
                return Convert.ToString(decimal.Round(pMasseSalariale * Convert.ToDecimal(0.0068), 0, MidpointRounding.AwayFromZero)) + ",00";
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Methode F_calculbaseContributionSuppApprentissage: 
        /// Calculer le montant de la base de la contribution supplémentaire d'apprentissage.
        /// </summary>
        /// <param name="pMasseSalariale">Masse saariale annuelle.</param>
        /// <returns></returns>
        private string F_calculbaseContributionSuppApprentissage(C_DataService pDSNDataService, decimal pMasseSalariale)
        {
            if (pDSNDataService.P_ListSalarie.Count > 250)
            {
                return pMasseSalariale.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// For more than 250 employees it only shows an information box. It always returns "", so
        /// no rate is ever produced.
        /// </summary>
        private string F_calculContributionSuppApprentissage(C_DataService pDSNDataService)
        {
            string _PourcentageContributionSapp = "";
            if (pDSNDataService.P_ListSalarie.Count > 250)
            {
                MessageBox.Show("Calcul CSA non pris en compte merci de contacter BraleZo", "Contact",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
            return _PourcentageContributionSapp;
        }
        /// <summary>
        /// Methode F_CalculPEEC: 
        /// Calculer le montant de la base de la PEEC.
        /// </summary>
        /// <param name="dsnDataService">donnée source.</param>
        /// <param name="pAnnee">Année en cours.</param>
        /// <returns></returns>
        private string F_CalculPEEC(C_DataService dsnDataService, string pAnnee)
        {
            string BaseCalculPart = string.Empty;
            decimal _SalaireDeBase = 0;
            int _EffectifCotisationsCGSS = 0;
            int _EffectifPourAssietteTa = 0;
            int _EffectifPourAssietteFormationPro = 0;

            // The three counts are filled by reference. Only the training-assiette count is used
            // below.
            C_DeclarationSocialeNominative.F_CalculerEffectifCgssV2(dsnDataService.P_DebutPeriode, dsnDataService.P_FinPeriode, ref _EffectifCotisationsCGSS, ref _EffectifPourAssietteTa, ref _EffectifPourAssietteFormationPro, C_DataService.ClassBd);

            if (_EffectifPourAssietteFormationPro >= 20 || dsnDataService.F_NbSalarie_Sup_19())
            {
                _SalaireDeBase = C_DeclarationSocialeNominative.F_getMontantPEEC(pAnnee, C_DataService.ClassBd);
                if (_SalaireDeBase != 0)
                {
                    return _SalaireDeBase.ToString();
                }
            }
            return BaseCalculPart;
        }
        /// <summary>
        /// Methode F_calculBasePEEC: 
        /// Calculer le montant de la base de la PEEC.
        /// </summary>
        /// <param name="pMasseSalariale">Masse saariale annuelle.</param>
        /// <returns></returns>
        private string F_calculBasePEEC(decimal pMasseSalariale)
        {
            if (pMasseSalariale > 0)
            {
                return pMasseSalariale.ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// F_calculBaseFPC: Calculer le montant de la base de la FPC.
        /// </summary>
        /// <param name="dsnDataService">donnée source.</param>
        /// <param name="pAnnee">Année en cours.</param>
        /// <returns></returns>
        private string F_calculBaseFPC(C_DataService dsnDataService, string pAnnee, decimal pMasseSalariale)
        {
            if (pMasseSalariale > 0)
            {
                return pMasseSalariale.ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// F_calculFPC: Calculer le montant de la FPC.
        /// </summary>
        /// <param name="dsnDataService">donnée source.</param>
        /// <param name="pAnnee">Année en cours.</param>
        /// <returns></returns>
        private string F_calculFPC(C_DataService dsnDataService, string pAnnee, decimal pMasseSalariale)
        {
            string _BaseSalaireTotal = "";
            double _TauxFPC = 0;
            if (C_DeclarationSocialeNominative.F_getSalaireBrutParSalarie(pAnnee, C_DataService.ClassBd).Count > 10)
            {
                _TauxFPC = 1;
            }
            else
            {
                _TauxFPC = 0.55;
            }
            // The calculation runs in double before going back to decimal, so tiny binary errors
            // can reach the second decimal before rounding.
            double _DecSalAssuj = Convert.ToDouble(pMasseSalariale) * _TauxFPC / 100;
            _BaseSalaireTotal = decimal.Round(Convert.ToDecimal(_DecSalAssuj), 2, MidpointRounding.AwayFromZero).ToString();
            if (_DecSalAssuj > 0)
            {
                return _BaseSalaireTotal;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// F_calculBaseFCDD: Calculer le montant de la base du CDD
        /// </summary>
        /// <param name="dsnDataService">donnée source.</param>
        /// <param name="pAnnee">Année en cours.</param>
        /// <returns></returns>
        private string F_calculBaseFCDD(C_DataService dsnDataService, string pAnnee)
        {
            string _BaseFCDD = "";
            if (C_DeclarationSocialeNominative.F_CDD_Exist(pAnnee, C_DataService.ClassBd))
            {
                string _String_BaseFCDD = C_DeclarationSocialeNominative.F_getBaseContributionSpecifiqueCDD(pAnnee, C_DataService.ClassBd);
                if (_String_BaseFCDD != "")
                {
                    _BaseFCDD = decimal.Round(Convert.ToDecimal(_String_BaseFCDD), 2, MidpointRounding.AwayFromZero).ToString();
                }
            }
            return _BaseFCDD;
        }
        /// <summary>
        /// F_calculFCDD: Calculer le montant de la base du CDD
        /// </summary>
        /// <param name="dsnDataService">donnée source.</param>
        /// <param name="pAnnee">Année en cours.</param>
        /// <returns></returns>
        private string F_calculFCDD(C_DataService dsnDataService, string pAnnee)
        {
            string _FCDD = "";
            string _BaseFCDD = C_DeclarationSocialeNominative.F_getBaseContributionSpecifiqueCDD(pAnnee, C_DataService.ClassBd);
            if (_BaseFCDD != "")
            {
                _FCDD = decimal.Round(Convert.ToDecimal(_BaseFCDD), 2, MidpointRounding.AwayFromZero).ToString();
            }
            return _FCDD;
        }
        /// <summary>
        /// Methode F_calculBaseTaxeSalaires: 
        /// Calculer la base de la taxe sur les salaires.
        /// </summary>
        /// <param name="dsnDataService">donnée source.</param>
        /// <param name="pAnnee">Année en cours. </param>
        /// <returns></returns>
        private string F_calculBaseTaxeSalaires(C_DataService dsnDataService, string pAnnee)
        {
            double _DecCumulSalaire = 0;
            string _BaseSalaireTotal = string.Empty;
            List<double> _ListSalarieTochope = C_DeclarationSocialeNominative.F_getBaseTaxeSalaireParSalarie(pAnnee, C_DataService.ClassBd);
            foreach (double a in _ListSalarieTochope)
            {
                _DecCumulSalaire += a;
            }
            if (_DecCumulSalaire > 0)
            {
                _BaseSalaireTotal = decimal.Round(Convert.ToDecimal(_DecCumulSalaire), 2, MidpointRounding.AwayFromZero).ToString();
            }
            return _BaseSalaireTotal;
        }
        /// <summary>
        /// Methode F_calculTaxeSalaires: 
        /// Calculer la taxe sur les salaires.
        /// </summary>
        /// <param name="dsnDataService">donnée source.</param>
        /// <param name="pAnnee">Année en cours. </param>
        /// <returns></returns>
        private string F_calculTaxeSalaires(C_DataService dsnDataService, string pAnnee)
        {
            double _DecCumulSalaire = 0;
            string _BaseSalaireTotal = "";
            List<double> _ListSalarieTochope = C_DeclarationSocialeNominative.F_getSalaireBrutParSalarie(pAnnee, C_DataService.ClassBd);
            foreach (double a in _ListSalarieTochope)
            {
                _DecCumulSalaire += a * 2.95 / 100;
            }
            if (_DecCumulSalaire <= 1200)
            {
                return _BaseSalaireTotal;
            }
            else if ((_DecCumulSalaire > 1200) && (_DecCumulSalaire <= 2040))
            {
                double _Reduction = 0.75 * (2040 - _DecCumulSalaire);
                _BaseSalaireTotal = decimal.Round(Convert.ToDecimal(_DecCumulSalaire - _Reduction), 0, MidpointRounding.AwayFromZero) + ",00";
            }
            else
            {
                _BaseSalaireTotal = decimal.Round(Convert.ToDecimal(_DecCumulSalaire), 0, MidpointRounding.AwayFromZero) + ",00";
            }
            return _BaseSalaireTotal;
        }
        /// <summary>
        /// Methode CheckTaxeAppr_CheckedChanged: 
        /// Evénement au changement du selecheur Taxe d'apprentisage.
        /// </summary>
        /// <param name="sender">Objet du formulaire.</param>
        /// <param name="e">Evenement.</param>
        private void CheckTaxeAppr_CheckedChanged(object sender, EventArgs e)
        {
            // Both setting Checked in code and a user click come through here. Any Checked change
            // clears the amount, so code must set Checked before the text.
            txtTaxeAppr.Text = "";
            txtTaxeAppr.Enabled = CheckTaxeAppr.Checked;
        }
        /// <summary>
        /// Methode CheckContrAppr_CheckedChanged: 
        /// Evénement au changement du selecheur Contribution d'apprentisage.
        /// </summary>
        /// <param name="sender">Objet du formulaire.</param>
        /// <param name="e">Evenement.</param>
        private void CheckContrAppr_CheckedChanged(object sender, EventArgs e)
        {
            txtContrSuppAppr.Text = "";
            txtContrSuppAppr.Enabled = CheckContrAppr.Checked;
        }
        /// <summary>
        /// Methode CheckPEEC_CheckedChanged: 
        /// Evénement au changement du selecheur Participation des employeurs à l'effort de construction.
        /// </summary>
        /// <param name="sender">Objet du formulaire.</param>
        /// <param name="e">Evenement.</param>
        private void CheckPEEC_CheckedChanged(object sender, EventArgs e)
        {
            txtPEEC.Text = "";
            txtPEEC.Enabled = CheckPEEC.Checked;
        }
        /// <summary>
        /// Methode CheckFPC_CheckedChanged: 
        /// Evénement au changement du selecheur Formation professionnelle continue.
        /// </summary>
        /// <param name="sender">Objet du formulaire.</param>
        /// <param name="e">Evenement.</param>
        private void CheckFPC_CheckedChanged(object sender, EventArgs e)
        {
            txtFPC.Text = "";
            txtFPC.Enabled = CheckFPC.Checked;
        }
        /// <summary>
        /// Methode CheckTaxeSalaire_CheckedChanged: 
        /// Evénement au changement du selecheur Taxe sur les salaires.
        /// </summary>
        /// <param name="sender">Objet du formulaire.</param>
        /// <param name="e">Evenement.</param>
        private void CheckTaxeSalaire_CheckedChanged(object sender, EventArgs e)
        {
            txtTaxesSalaires.Text = "";
            txtTaxesSalaires.Enabled = CheckTaxeSalaire.Checked;
        }
        /// <summary>
        /// Methode CheckformCDD_CheckedChanged: 
        /// Evénement au changement du selecheur Formation des CDDs.
        /// </summary>
        /// <param name="sender">Objet du formulaire.</param>
        /// <param name="e">Evenement.</param>
        private void CheckformCDD_CheckedChanged(object sender, EventArgs e)
        {
            txtFormCDD.Text = "";
            txtFormCDD.Enabled = CheckformCDD.Checked;
        }
        /// <summary>
        /// Methode pictureBoxApprentissage_Click:
        /// Evénement lors du clic de l'image intialisé de la methode designer.
        /// </summary>
        /// <param name="sender">Objet du composant.</param>
        /// <param name="e">Evenement.</param>
        private void pictureBoxApprentissage_Click(object sender, EventArgs e)
        {
            FormAideTaxeApprentissage _FormulaireAideTxeApp = new FormAideTaxeApprentissage();
            _FormulaireAideTxeApp.ShowDialog();
        }

        /// <summary>
        /// Methode pictureBoxContributionApprentissage_Click:
        /// Evénement lors du clic de l'image intialisé de la methode designer.
        /// </summary>
        /// <param name="sender">Objet du composant.</param>
        /// <param name="e">Evenement.</param>
        private void pictureBoxContributionApprentissage_Click(object sender, EventArgs e)
        {
            FormAideContributionSupplementaireApprentissage _FormulaireAideTxeApp = new FormAideContributionSupplementaireApprentissage();
            _FormulaireAideTxeApp.ShowDialog();
        }

        /// <summary>
        /// Methode pictureBoxPEEC_Click:
        /// Evénement lors du clic de l'image intialisé de la methode designer.
        /// </summary>
        /// <param name="sender">Objet du composant.</param>
        /// <param name="e">Evenement.</param>
        private void pictureBoxPEEC_Click(object sender, EventArgs e)
        {
            FormAidePEEC _FormulaireAideTxeApp = new FormAidePEEC();
            _FormulaireAideTxeApp.ShowDialog();
        }

        /// <summary>
        /// Methode pictureBoxFPC_Click:
        /// Evénement lors du clic de l'image intialisé de la methode designer.
        /// </summary>
        /// <param name="sender">Objet du composant.</param>
        /// <param name="e">Evenement.</param>
        private void pictureBoxFPC_Click(object sender, EventArgs e)
        {
            FormAideFPC _FormulaireAideTxeApp = new FormAideFPC();
            _FormulaireAideTxeApp.ShowDialog();
        }

        /// <summary>
        /// Methode pictureBoxFCDD_Click:
        /// Evénement lors du clic de l'image intialisé de la methode designer.
        /// </summary>
        /// <param name="sender">Objet du composant.</param>
        /// <param name="e">Evenement.</param>
        private void pictureBoxFCDD_Click(object sender, EventArgs e)
        {
            FormAideFCDD _FormulaireAideTxeApp = new FormAideFCDD();
            _FormulaireAideTxeApp.ShowDialog();
        }

        /// <summary>
        /// Methode pictureBoxTaxeSalaires_Click:
        /// Evénement lors du clic de l'image intialisé de la methode designer.
        /// </summary>
        /// <param name="sender">Objet du composant.</param>
        /// <param name="e">Evenement.</param>
        private void pictureBoxTaxeSalaires_Click(object sender, EventArgs e)
        {
            FormAideTaxeSalaires _FormulaireAideTxeApp = new FormAideTaxeSalaires();
            _FormulaireAideTxeApp.ShowDialog();
        }

        /// <summary>
        /// Methode btnValider_Click: 
        /// Executer la methode FValider lors du clic sur le bouton Valider.
        /// </summary>
        /// <param name="sender">Objet du composant.</param>
        /// <param name="e">Evenement.</param>
        private void btnValider_Click(object sender, EventArgs e)
        {
            F_valider();
        }

        /// <summary>
        /// Methode btnAnnuler_Click: 
        /// Lors du clic sur le bouton Annuler, 
        /// Annuler l'action  du formulaire et fermer la page.
        /// </summary>
        /// <param name="sender">Objet du composant.</param>
        /// <param name="e">Evenement.</param>
        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog. Nothing is saved, and Liste is not
            // rebuilt. It stays null unless an earlier validation filled it.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Methode btn_Calculer_Click: 
        /// Executer la methode FCalcul_Bases lors du clic sur le bouton Recalculer.
        /// </summary>
        /// <param name="sender">Objet du composant.</param>
        /// <param name="e">Evenement.</param>
        private void btn_Calculer_Click(object sender, EventArgs e)
        {
            F_Calcul_Bases();
        }
        #endregion
    }
}
