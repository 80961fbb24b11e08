using System;
using System.Collections;
using System.Collections.Generic;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Forms;

namespace BraleZo.DSN.Classe
{
    /// <summary>
    /// A sub-group made of fields and nested sub-groups. Constructing one also shows or brings
    /// forward the shared splash screen.
    /// </summary>
    public class C_SousGroupe : IEnumerable, IDisposable
    {
        //Déleguer permettant l'affichage d'un saut de texte du Splash screen pendant le chargement d'une déclaration sociale nominative
        public delegate void DelSousGroupPassData(string text);
        /// <summary>
        /// Static and shared by every sub-group, so one splash screen serves a whole declaration
        /// load.
        /// </summary>
        public static DelSousGroupPassData P_DelegateSendMessageSplashScreen { get; set; }

        public static FormSplashScreen P_FrmSplash{ get; set; }

        public C_Enum.EDsnTypeElement P_TypeElement { get; set; }

        public string P_GroupeCode { get; set; }

        public string P_GroupeLibelle { get; set; }

        public C_Enum.ERubriqueUsage P_Usage { get; set; }

        public List<C_Rubrique> P_ListRubrique;

        public List<C_SousGroupe> P_ListSousGroupe { get; set; }

        public C_DataService P_DsnDataService { get; set; }

        public BraleZo.BD.ClassBD P_ClassBd { get; set; }

        public C_SousGroupe(C_DataService dsnDataservice)
        {
            P_ListRubrique = new List<C_Rubrique>();
            P_ListSousGroupe = new List<C_SousGroupe>();
            P_TypeElement = C_Enum.EDsnTypeElement.SousGroupe;
            P_ClassBd = C_DataService.ClassBd;
            P_DsnDataService = dsnDataservice;

            //Si aucune Splash screen créé 
            if (P_FrmSplash == null)
            {
                P_FrmSplash = new FormSplashScreen();

                //Déleguer permettant l'affichage d'un saut de texte du Splash screen pendant le chargement d'une déclaration sociale nominative
                P_DelegateSendMessageSplashScreen = P_FrmSplash.FunData;

                var fontlbl = P_FrmSplash.label1.Font;
                P_FrmSplash.progressBar1.Step = 1;
                P_FrmSplash.label1.Font = new System.Drawing.Font(fontlbl.FontFamily, 10F);
                P_FrmSplash.Show();
                P_DelegateSendMessageSplashScreen("Chargement des données");
                P_FrmSplash.Refresh();
            }
            //Si Splash screen déjà créé on le met au premier plan
            else
            {
                P_FrmSplash.Refresh();
                P_FrmSplash.BringToFront();
            }
               

        }

        /// <summary>
        /// Enumerates only the fields, not the nested sub-groups.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return P_ListRubrique.GetEnumerator();
        }

        public bool F_MoveNext()
        {
            // _position starts at -1, so the first call moves to index 0.
            _position++;
            return _position < P_ListRubrique.Count;
        }

        public void F_Reset()
        {
            // F_Reset sets the position back to -1, so the next F_MoveNext moves to the first
            // field.
            _position = -1;
        }

        public object F_Current => P_ListRubrique[_position];

        int _position = -1;

        public void Dispose()
        {
            // Only clears the field list. Nested sub-groups and the splash screen are left as they
            // are.
            P_ListRubrique.Clear();
        }


        internal string F_GetDsnValue()
        {
            return string.Format("{0},'{1}'", P_GroupeCode, P_GroupeLibelle);
        }

        #region ControlerCoherence

        /// <summary>
        /// Methode de contrôle des données chargées d'une déclaration sociale nominative.
        /// </summary>
        /// <param name="listErreur">Liste des erreurs.</param>
        /// <param name="dSn">Déclaration sociale nominative.</param>
        public virtual void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
        {
            // Checks nested sub-groups before this sub-group's own fields, so the error order
            // follows that sequence.
            foreach (var sousGroupe in P_ListSousGroupe)
            {
                sousGroupe.F_ControlerCoherence(listErreur, dSn);
            }

            foreach (var rubrique in P_ListRubrique)
            {
                rubrique.F_ControlerCoherence(listErreur, dSn);
            }
        }

        public void F_AddErreur(C_Rubrique rubrique, List<string> listErreur, string messageErreur)
        {
            listErreur.Add($"Erreur dans la rubrique {rubrique.P_RubriqueCode}:{rubrique.P_RubriqueLibelle}");
            listErreur.Add($"Message:{messageErreur}");
        }

        #endregion

        /// <summary>
        /// Fermeture du Splash screen
        /// </summary>
        internal void F_CloseFormSplash()
        {
            if (P_FrmSplash != null)
            {
                // The static reference is set to null so the next constructed sub-group creates a
                // new splash.
                P_FrmSplash.Close();
                P_FrmSplash = null;
            }
        }
    }
}
