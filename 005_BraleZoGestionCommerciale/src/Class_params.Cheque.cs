using System;
using System.Globalization;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    public partial class Class_params
    {
        /// <summary>
        /// Identifiants de la machine CashDro du poste (cashDroName, cashDroPassword de
        /// confgestcomm.xml) repris dans logcash/mdpcash, et passés avec son adresse au client CashDro.
        /// </summary>
        public static void SetParamCashDro()
        {
            try
            {
                logcash = cashDroName.Trim();
                mdpcash = cashDroPassword.Trim();
                if (cashDroIp.Trim().Length > 0)
                {
                    WindowsFormsApplicationWebServiceJson.ClassCashDro.SetParams(cashDroIp.Trim(), logcash, mdpcash);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Class_params.SetParamCashDro");
            }
        }

        /// <summary>
        /// Envoie à l'imprimante de chèques (port_cheq) les zones du chèque, une par ligne :
        /// montant en chiffres, ordre, lieu, date.
        /// </summary>
        public static void Imprim_cheque(string ordre, decimal montant, DateTime date, string lieu)
        {
            try
            {
                if (port_cheq == null) return;
                if (!port_cheq.IsOpen) port_cheq.Open();
                CultureInfo fr = CultureInfo.GetCultureInfo("fr-FR");
                port_cheq.Write(montant.ToString("N2", fr) + "\r\n"
                    + (ordre ?? "").Trim() + "\r\n"
                    + (lieu ?? "").Trim() + "\r\n"
                    + date.ToString("dd/MM/yyyy", fr) + "\r\n");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Class_params.Imprim_cheque");
            }
        }
    }
}
