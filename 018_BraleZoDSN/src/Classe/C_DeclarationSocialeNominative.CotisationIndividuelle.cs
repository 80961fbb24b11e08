/*
 * Builds the S21.G00.81 individual contribution sub-group of a social declaration from a
 * contribution code and optional values. The two constructors do the same work, and the second
 * adds a regularisation label to the group title. Each one sets usage, code and label, then
 * reports progress. It then creates the code rubrique and each optional rubrique only when its
 * input is present, passing P_ListRubrique to every one. For the prévoyance/mutuelle
 * affiliation-period code, the OPS identifier and assiette rubriques are never created, even when
 * supplied.
 */
using System;

using BraleZo.BD;


namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        /// <summary>
        /// Cotisation S21.G00.81
        /// </summary>
        public partial class C_SousGroupeCotisationIndividuelle : C_SousGroupe
        {
            public C_SousGroupeCotisationIndividuelle(
                C_Enum.ECodeCotisationIndividuelle codeCotisationIndividuelle
                , string identifiantOps
                , decimal? montantAssiette, decimal? montantReductionCotisation
                , string codeInseeCommune
                , decimal? tauxCotisation
                , DAL.C_DataService dsnDataService) : base(dsnDataService)
            {
                P_Usage = BraleZo.DSN.Classe.C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.81";
                P_GroupeLibelle = String.Format("Cotisation individuelle {0}"
                    , Luhn.GetDescription(codeCotisationIndividuelle));
                // Must run after P_GroupeLibelle is set, since the progress message embeds that
                // label.
                P_DelegateSendMessageSplashScreen(String.Format("Génération : {0}", P_GroupeLibelle));

                // The contribution code rubrique is always created, and before any optional
                // rubrique, whatever the other arguments hold.
                CodeCotisation = new C_RubriqueCodeCotisation(codeCotisationIndividuelle, P_ListRubrique);
                // Both a null and an empty identifier skip this rubrique, as does the
                // prévoyance/mutuelle affiliation-period code.
                if (codeCotisationIndividuelle != C_Enum.ECodeCotisationIndividuelle.CotisationIndividuellePrévoyanceAssuranceMutuellePourPériodeAffiliationConcernées && !string.IsNullOrEmpty(identifiantOps))
                {
                    IdentifiantOps = new C_RubriqueIdentifiantOps(identifiantOps, P_ListRubrique);
                }
                // The test is HasValue, so an assiette of 0 still creates the rubrique; only null
                // or the excluded code omits it.
                if (codeCotisationIndividuelle != C_Enum.ECodeCotisationIndividuelle.CotisationIndividuellePrévoyanceAssuranceMutuellePourPériodeAffiliationConcernées && montantAssiette.HasValue)
                {
                    MontantAssiette = new C_RubriqueMontantAssiette(montantAssiette.Value, P_ListRubrique);
                }
                // Unlike the two rubriques above, this one is not excluded for any contribution
                // code; a value of 0 is still written.
                if (montantReductionCotisation.HasValue)
                {
                    MontantReductionCotisation = new C_RubriqueMontantReductionCotisation(montantReductionCotisation.Value, P_ListRubrique);
                }
                if (!String.IsNullOrEmpty(codeInseeCommune))
                {
                    // The commune rubrique type takes its rubrique code explicitly, here the .005
                    // position within S21.G00.81.
                    CodeInseeCommune = new C_RubriqueCodeInseeCommune(codeInseeCommune, "S21.G00.81.005", P_ListRubrique);
                }
                if (tauxCotisation.HasValue)
                {
                    TauxCotisation = new C_RubriqueTauxCotisation(tauxCotisation.Value, P_ListRubrique);
                }
            }

            /// <summary>
            /// Same rules as the first constructor, so a change to one must be repeated in the
            /// other; only the group label differs.
            /// </summary>
            public C_SousGroupeCotisationIndividuelle(
                C_Enum.ECodeCotisationIndividuelle codeCotisationIndividuelle
                , string identifiantOps
                , decimal? montantAssiette, decimal? montantReductionCotisation
                , string codeInseeCommune
                , decimal? tauxCotisation
                ,DAL.C_DataService dsnDataService
                ,string mLibelleRegul) : base(dsnDataService)
            {
                P_Usage = BraleZo.DSN.Classe.C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.81";
                // For example, with mLibelleRegul "X" the label ends in " - Regul X -". A null
                // mLibelleRegul concatenates as an empty string, giving " - Regul  -".
                P_GroupeLibelle = String.Format("Cotisation individuelle {0}"
                    , Luhn.GetDescription(codeCotisationIndividuelle))+" - Regul "+ mLibelleRegul+ " -";
                P_DelegateSendMessageSplashScreen(String.Format("Génération : {0}", P_GroupeLibelle));

                CodeCotisation = new C_RubriqueCodeCotisation(codeCotisationIndividuelle, P_ListRubrique);
                if (codeCotisationIndividuelle != C_Enum.ECodeCotisationIndividuelle.CotisationIndividuellePrévoyanceAssuranceMutuellePourPériodeAffiliationConcernées && !string.IsNullOrEmpty(identifiantOps))
                {
                    IdentifiantOps = new C_RubriqueIdentifiantOps(identifiantOps, P_ListRubrique);
                }
                // As in the first constructor, the excluded code drops the assiette even when
                // montantAssiette has a value.
                if (codeCotisationIndividuelle != C_Enum.ECodeCotisationIndividuelle.CotisationIndividuellePrévoyanceAssuranceMutuellePourPériodeAffiliationConcernées && montantAssiette.HasValue)
                {
                    MontantAssiette = new C_RubriqueMontantAssiette(montantAssiette.Value, P_ListRubrique);
                }
                if (montantReductionCotisation.HasValue)
                {
                    MontantReductionCotisation = new C_RubriqueMontantReductionCotisation(montantReductionCotisation.Value, P_ListRubrique);
                }
                if (!String.IsNullOrEmpty(codeInseeCommune))
                {
                    CodeInseeCommune = new C_RubriqueCodeInseeCommune(codeInseeCommune, "S21.G00.81.005", P_ListRubrique);
                }
                if (tauxCotisation.HasValue)
                {
                    TauxCotisation = new C_RubriqueTauxCotisation(tauxCotisation.Value, P_ListRubrique);
                }
            }
        }
    }
}
