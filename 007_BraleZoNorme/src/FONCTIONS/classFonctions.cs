using System;
using System.Collections.Generic;
using BraleZo.RecupErreur;
using BraleZo.BD;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
namespace BraleZo.Norme.FONCTIONS
{
    public class ClassFonctions
    {

        /// <summary>
        /// Holds the amounts and rate of one rate line. The fingerprint builders in this file read
        /// only TTC and Taux, each written in hundredths, so HT, CodeTaux and TTC_reel never enter
        /// a signature string directly.
        /// </summary>
        public class MontantTtcTaux
        {
            public decimal TTC_reel { get; set; }
            public decimal TTC { get; set; }
            public decimal HT { get; set; }
            public decimal Taux { get; set; }
            public int CodeTaux { get; set; }
            /// <summary>
            /// Parameters come in the order ttc, taux, HT, ctaux, ttc_reel, which differs from the
            /// order of the properties above, so positional decimals must follow this list. For
            /// example, new MontantTtcTaux(12.50m, 20m, 10.42m, 1, 12.50m) sets TTC 12.50, Taux 20,
            /// HT 10.42, CodeTaux 1 and TTC_reel 12.50.
            /// </summary>
            public MontantTtcTaux(decimal ttc, decimal taux, decimal HT, int ctaux, decimal ttc_reel)
            {
                this.TTC = ttc;
                this.Taux = taux;
                this.HT = HT;
                this.CodeTaux = ctaux;
                this.TTC_reel = ttc_reel;
            }
            /// <summary>
            /// Has the Comparison delegate shape, so it can be passed to List.Sort; it orders by
            /// Taux ascending and, only when two rates are equal, by CodeTaux ascending. For
            /// example, (20, code 3), (5.5, code 2), (20, code 1) sort to 5.5/2, 20/1, 20/3. The
            /// Empreinte methods concatenate lines in list order, so the same lines in another
            /// order give a different fingerprint and therefore a different signature.
            /// </summary>
            public static int CompareTaux(MontantTtcTaux a, MontantTtcTaux b)
            {
                int cpt = a.Taux.CompareTo(b.Taux);
                if (cpt != 0)
                {
                    return cpt;
                }
                else
                {
                    return a.CodeTaux.CompareTo(b.CodeTaux);
                }
            }
        }
        // empreinte de la signature = montant ttc : heure : num_ticket : typeOp
        public static string SignTicket(List<MontantTtcTaux> listMontants, decimal totalTTC, DateTime heure, long numTicket, string typeOp, string signPrec, int numPoste, string nomSocetMaj)
        {
            // EmpreinteTicket is public as well, so the exact string signed here can be rebuilt
            // and passed to VerifierSignature. On any exception the text goes to
            // ClassVente.mess_erreur and the error log, and the result is an empty string, which
            // callers in this file treat as a signature that was not made.
            try
            {
                return ClassBib.Signer(EmpreinteTicket(listMontants, totalTTC, heure, numTicket, typeOp, signPrec, numPoste, nomSocetMaj));

            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        /// <summary>
        /// Builds the ticket fingerprint: every rate line as TTC cents followed directly by the
        /// rate times 100, then, comma-separated, the total in cents, the time, the ticket number
        /// glued to the poste number, typeOp, and the chaining part. Example: one line TTC 12.50 at
        /// 20, total 12.50, ticket 3000000000000005 on poste 3, typeOp X and no previous signature
        /// give 12502000,1250,T,30000000000000053,X,N, where T is the 14-digit time.
        /// </summary>
        public static string EmpreinteTicket(List<MontantTtcTaux> listMontants, decimal totalTTC, DateTime heure, long numTicket, string typeOp, string signPrec, int numPoste, string nomSocetMaj)
        {
            try
            {
                string empreinte = "";
                // Lines have no separator between them or between a line's two values, so both the
                // list order and the number of digits shape the string. An empty list leaves
                // nothing before the total, and the string then starts with a comma.
                foreach (MontantTtcTaux montant in listMontants)
                {
                    empreinte += MtToString(montant.TTC, nomSocetMaj) + MtToString(montant.Taux, nomSocetMaj);

                }
                empreinte += "," + MtToString(totalTTC, nomSocetMaj);
                empreinte += "," + HToString(heure, nomSocetMaj);
                // The ticket and poste numbers are joined as digit strings, not added: ticket 5 on
                // poste 3 gives 53.
                empreinte += "," + numTicket.ToString() + numPoste.ToString();
                empreinte += "," + typeOp;
                // This is the chaining part. A non-blank previous signature is written after ",O",
                // which makes this fingerprint depend on the prior record's signature. A blank
                // one, as at the start of a chain, gives ",N" alone. A null signPrec throws on
                // Trim and the catch returns an empty string.
                if (signPrec.Trim().Length > 0)
                {
                    empreinte += ",O";
                    empreinte += "," + signPrec;
                }
                else
                {
                    empreinte += ",N";
                }
                return empreinte;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }

        // empreinte de la signature = montant ttc : heure : id_ligne_ticket : num_ticket
        public static string SignVente(decimal TTC, DateTime heure, long numTicket, long idSeq, string signPrec, int numPoste, string nomSocetMaj)
        {
            // Signs the EmpreinteVente string with ClassBib.Signer. On error the message is stored
            // in ClassVente.mess_erreur and logged, and an empty string is returned.
            try
            {
                return ClassBib.Signer(EmpreinteVente(TTC, heure, numTicket, idSeq, signPrec, numPoste, nomSocetMaj));

            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }

        /// <summary>
        /// Fingerprint of one sale line: the TTC in cents, the time, idSeq glued to the poste
        /// number, the ticket number, then the chaining part. Example: TTC 3.99, idSeq
        /// 2000000000000007 on poste 2, ticket 2000000000000001, no previous signature give
        /// 399,T,20000000000000072,2000000000000001,N.
        /// </summary>
        public static string EmpreinteVente(decimal TTC, DateTime heure, long numTicket, long idSeq, string signPrec, int numPoste, string nomSocetMaj)
        {
            try
            {
                string empreinte = "";
                empreinte += MtToString(TTC, nomSocetMaj);
                empreinte += "," + HToString(heure, nomSocetMaj);
                // Here the poste digits are appended to the line id rather than to the ticket
                // number, and the ticket number follows as its own field.
                empreinte += "," + idSeq.ToString() + numPoste.ToString();
                empreinte += "," + numTicket.ToString();
                if (signPrec.Trim().Length > 0)
                {
                    empreinte += ",O";
                    empreinte += "," + signPrec;
                }
                else
                {
                    empreinte += ",N";
                }
                return empreinte;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }

        // empreinte de la signature = montant : heure : id_seq : num_ticket
        public static string SignReglement(decimal Montant, DateTime heure, long numTicket, long idSeq, string signPrec, int numPoste, string nomSocetMaj)
        {
            // EnregistrerReglement calls this once per payment line. It feeds each result back as
            // signPrec for the next line and stores the last result in compteur; an empty return
            // makes that method roll back and return 0.
            try
            {
                return ClassBib.Signer(EmpreinteReglement(Montant, heure, numTicket, idSeq, signPrec, numPoste, nomSocetMaj));
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        /// <summary>
        /// Uses the same field layout as EmpreinteVente: amount in cents, time, idSeq glued to
        /// poste, ticket number, chaining part. EnregistrerReglement passes the net amount (montant
        /// minus a_rendre). A ticket of 0 or less is still written here as its digits, while the
        /// reglement row stores NULL for it.
        /// </summary>
        public static string EmpreinteReglement(decimal Montant, DateTime heure, long numTicket, long idSeq, string signPrec, int numPoste, string nomSocetMaj)
        {
            try
            {
                string empreinte = "";
                empreinte += MtToString(Montant, nomSocetMaj);
                empreinte += "," + HToString(heure, nomSocetMaj);
                empreinte += "," + idSeq.ToString() + numPoste.ToString();
                empreinte += "," + numTicket.ToString();
                if (signPrec.Trim().Length > 0)
                {
                    empreinte += ",O";
                    empreinte += "," + signPrec;
                }
                else
                {
                    empreinte += ",N";
                }
                return empreinte;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        // empreinte de la signature = client : montant : heure : id_seq
        public static string SignEncaissement(int client, string code, decimal Montant, DateTime heure, long idSeq, string signPrec, int numPoste, string nomSocetMaj)
        {
            // Signs the EmpreinteEncaissement string. EnregistrerEncaissement calls it once per
            // movement and passes the signature last stored in compteur as signPrec.
            try
            {
                return ClassBib.Signer(EmpreinteEncaissement(client, Montant, heure, idSeq, signPrec, numPoste, nomSocetMaj));
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }

        /// <summary>
        /// Cash-movement fingerprint: client id, amount in cents, time, idSeq glued to poste, then
        /// the chaining part; there is no ticket field. A client of 0 or less is still written as
        /// digits although the row stores NULL. Example: client 0, amount 20.00, idSeq
        /// 1000000000000010 on poste 1, no previous signature give 0,2000,T,10000000000000101,N.
        /// </summary>
        public static string EmpreinteEncaissement(int client, decimal Montant, DateTime heure, long idSeq, string signPrec, int numPoste, string nomSocetMaj)
        {
            try
            {
                string empreinte = "";
                empreinte += client.ToString();
                empreinte += "," + MtToString(Montant, nomSocetMaj);
                empreinte += "," + HToString(heure, nomSocetMaj);
                empreinte += "," + idSeq.ToString() + numPoste.ToString();
                if (signPrec.Trim().Length > 0)
                {
                    empreinte += ",O";
                    empreinte += "," + signPrec;
                }
                else
                {
                    empreinte += ",N";
                }
                return empreinte;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        // empreinte de la signature = num_document + type_document + nb_impression + code_operateur + date_heure_operation
        public static string SignDuplicata(long numDoc, string typeDoc, int numReImpression, int codeOperateur, DateTime heure, string numTicket, int numPoste, string signPrec, string nomSocetMaj)
        {
            // Each MajEdition method in this file signs its duplicata row through this method,
            // passing the newest duplicata signature of the matching table as signPrec.
            try
            {
                return ClassBib.Signer(EmpreinteDuplicata(numDoc, typeDoc, numReImpression, codeOperateur, heure, numTicket, numPoste, signPrec, nomSocetMaj));
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        /// <summary>
        /// Reprint fingerprint. Unlike the other builders it begins with a comma, followed by the
        /// document id, the document type, the reprint number, the operator code, the time and the
        /// reprinted item's number as text, then the chaining part. Example: numDoc 42, type X,
        /// third print, operator 7, item 123, no previous signature give ,42,X,3,7,T,123,N. A null
        /// typeDoc throws and the result is an empty string.
        /// </summary>
        public static string EmpreinteDuplicata(long numDoc, string typeDoc, int numReImpression, int codeOperateur, DateTime heure, string numTicket, int numPoste, string signPrec, string nomSocetMaj)
        {
            try
            {
                string empreinte = "";
                empreinte += "," + numDoc.ToString();
                empreinte += "," + typeDoc.ToString();
                empreinte += "," + numReImpression.ToString();
                empreinte += "," + codeOperateur.ToString();
                empreinte += "," + HToString(heure, nomSocetMaj);
                empreinte += "," + numTicket;
                if (signPrec.Trim().Length > 0)
                {
                    empreinte += ",O";
                    empreinte += "," + signPrec;
                }
                else
                {
                    empreinte += ",N";
                }
                return empreinte;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        // empreinte de la signature = montants ttc : heure : num_facture : raison sociale : code postal : numero tva
        public static string SignFacture(List<MontantTtcTaux> listMontants, decimal totalTTC, DateTime heure, int numfac, int numAgence, int numPoste, string raisonSociale, int codePostal, string numeroTVA, string signPrec, string nomSocetMaj)
        {
            // Signs the EmpreinteFacture string. On error the result is an empty string, with the
            // message stored and logged.
            try
            {
                return ClassBib.Signer(EmpreinteFacture(listMontants, totalTTC, heure, numfac, numAgence, numPoste, raisonSociale, codePostal, numeroTVA, signPrec, nomSocetMaj));

            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        /// <summary>
        /// Invoice fingerprint: the rate lines as in the ticket fingerprint, the total in cents,
        /// the time, the invoice and poste numbers joined as digits, the normalised raisonSociale,
        /// the postal code, numeroTVA without spaces, then the chaining part.
        /// </summary>
        public static string EmpreinteFacture(List<MontantTtcTaux> listMontants, decimal totalTTC, DateTime heure, int numfac, int numAgence, int numPoste, string raisonSociale, int codePostal, string numeroTVA, string signPrec, string nomSocetMaj)
        {
            try
            {
                string empreinte = "";
                foreach (MontantTtcTaux montant in listMontants)
                {
                    empreinte += MtToString(montant.TTC, nomSocetMaj) + MtToString(montant.Taux, nomSocetMaj);

                }
                empreinte += "," + MtToString(totalTTC, nomSocetMaj);
                empreinte += "," + HToString(heure, nomSocetMaj);
                // String plus int plus int concatenates from left to right, so numfac 15 on poste
                // 2 gives ,152 and not ,17.
                empreinte += "," + numfac + numPoste;
                // Only space characters are removed, and upper-casing uses the current culture, so
                // "Ab Cd" and "AB CD" sign alike while a tab or a hyphen still changes the
                // fingerprint.
                string nomentreprise = raisonSociale.Replace(" ", "").ToUpper();
                empreinte += "," + nomentreprise;
                // codePostal is an int, so a leading zero cannot be kept: a code entered as 01000
                // arrives as 1000 and is written as 1000.
                empreinte += "," + codePostal.ToString();
                // Only spaces are stripped from numeroTVA; case and any other characters are
                // signed as given, and a null value throws, which leads to an empty result.
                string tva = numeroTVA.Replace(" ", "");
                empreinte += "," + tva;
                if (signPrec.Trim().Length > 0)
                {
                    empreinte += ",O";
                    empreinte += "," + signPrec;
                }
                else
                {
                    empreinte += ",N";
                }
                return empreinte;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        // empreinte de la signature = total ca jour : heure de cloture : num_id_periode
        public static string SignGrandTotal(List<MontantTtcTaux> listMontants, decimal totalTTC, DateTime heure, string numIdPeriode, string signPrec, string nomSocetMaj)
        {
            // Signs the EmpreinteGrandTotal string; an empty string signals failure, with the
            // message stored and logged.
            try
            {
                return ClassBib.Signer(EmpreinteGrandTotal(listMontants, totalTTC, heure, numIdPeriode, signPrec, nomSocetMaj));

            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        /// <summary>
        /// Period-total fingerprint: the rate lines, the total in cents, the closing time,
        /// numIdPeriode as given, then the chaining part.
        /// </summary>
        public static string EmpreinteGrandTotal(List<MontantTtcTaux> listMontants, decimal totalTTC, DateTime heure, string numIdPeriode, string signPrec, string nomSocetMaj)
        {
            try
            {
                string empreinte = "";
                foreach (MontantTtcTaux montant in listMontants)
                {
                    empreinte += MtToString(montant.TTC, nomSocetMaj) + MtToString(montant.Taux, nomSocetMaj);

                }
                empreinte += "," + MtToString(totalTTC, nomSocetMaj);
                empreinte += "," + HToString(heure, nomSocetMaj);
                // numIdPeriode is a string appended untrimmed, so surrounding spaces become part
                // of what is signed.
                empreinte += "," + numIdPeriode;
                if (signPrec.Trim().Length > 0)
                {
                    empreinte += ",O";
                    empreinte += "," + signPrec;
                }
                else
                {
                    empreinte += ",N";
                }
                return empreinte;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        // empreinte de la signature = total general : heure : num_id_terminal : type operation
        public static string SignArchive(List<MontantTtcTaux> listMontants, decimal totalTTC, DateTime heure, string numIdCompletTerminal, string typeOp, int numAgence, int numPoste, string signPrec, string nomSocetMaj)
        {
            // Signs the EmpreinteArchive string; an empty string signals failure, with the message
            // stored and logged.
            try
            {
                return ClassBib.Signer(EmpreinteArchive(listMontants, totalTTC, heure, numIdCompletTerminal, typeOp, numAgence, numPoste, signPrec, nomSocetMaj));

            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        /// <summary>
        /// Archive fingerprint: the rate lines, the total in cents and the time as in the period
        /// total, then numIdCompletTerminal and typeOp as given, then the chaining part.
        /// </summary>
        public static string EmpreinteArchive(List<MontantTtcTaux> listMontants, decimal totalTTC, DateTime heure, string numIdCompletTerminal, string typeOp, int numAgence, int numPoste, string signPrec, string nomSocetMaj)
        {
            try
            {
                string empreinte = "";
                foreach (MontantTtcTaux montant in listMontants)
                {
                    empreinte += MtToString(montant.TTC, nomSocetMaj) + MtToString(montant.Taux, nomSocetMaj);

                }
                empreinte += "," + MtToString(totalTTC, nomSocetMaj);
                empreinte += "," + HToString(heure, nomSocetMaj);
                empreinte += "," + numIdCompletTerminal;
                empreinte += "," + typeOp;
                if (signPrec.Trim().Length > 0)
                {
                    empreinte += ",O";
                    empreinte += "," + signPrec;
                }
                else
                {
                    empreinte += ",N";
                }
                return empreinte;

            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        // empreinte de la signature = seq_debut: seq_fin : heure : num_poste
        public static string SignRemonteesDonnees(long seq_debut, long seq_fin, DateTime heure, int numPoste, string signPrec, string nomSocetMaj)
        {
            // Signs the EmpreinteRemonteesDonnees string; an empty string signals failure, with
            // the message stored and logged.
            try
            {
                return ClassBib.Signer(EmpreinteRemonteesDonnees(seq_debut, seq_fin, heure, numPoste, signPrec, nomSocetMaj));

            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        /// <summary>
        /// Range fingerprint: seq_debut and seq_fin comma-separated, the time, the poste number and
        /// the chaining part. Example: 5 to 9 on poste 2 after previous signature S gives
        /// 5,9,T,2,O,S.
        /// </summary>
        public static string EmpreinteRemonteesDonnees(long seq_debut, long seq_fin, DateTime heure, int numPoste, string signPrec, string nomSocetMaj)
        {
            try
            {
                string empreinte = seq_debut.ToString() + "," + seq_fin.ToString();
                empreinte += "," + HToString(heure, nomSocetMaj);
                empreinte += "," + numPoste.ToString();
                if (signPrec.Trim().Length > 0)
                {
                    empreinte += ",O";
                    empreinte += "," + signPrec;
                }
                else
                {
                    empreinte += ",N";
                }
                return empreinte;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }

        // empreinte de la signature = date_fin : heure : num_poste
        public static string SignPurge(DateTime date_fin, DateTime heure, int numPoste, string signPrec, string nomSocetMaj)
        {
            // Signs the EmpreintePurge string; an empty string signals failure, with the message
            // stored and logged.
            try
            {
                return ClassBib.Signer(EmpreintePurge(date_fin, heure, numPoste, signPrec, nomSocetMaj));
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        /// <summary>
        /// Both dates use the 14-digit format, so date_fin adds its time of day as well. A
        /// date-only value ends in six zeros, and two date_fin values that differ only by their
        /// time give different fingerprints.
        /// </summary>
        public static string EmpreintePurge(DateTime date_fin, DateTime heure, int numPoste, string signPrec, string nomSocetMaj)
        {
            try
            {
                string empreinte = HToString(date_fin, nomSocetMaj);
                empreinte += "," + HToString(heure, nomSocetMaj);
                empreinte += "," + numPoste.ToString();
                if (signPrec.Trim().Length > 0)
                {
                    empreinte += ",O";
                    empreinte += "," + signPrec;
                }
                else
                {
                    empreinte += ",N";
                }
                return empreinte;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        // empreinte de la signature = ticket:caisse:heure:type(annulé)(modifié):num_poste
        public static string SignCorrectionVente(long ticket, int caisse, DateTime heure, string type, int numPoste, string signPrec, string nomSocetMaj)
        {
            // Signs the EmpreinteCorrectionVente string; an empty string signals failure, with the
            // message stored and logged.
            try
            {
                return ClassBib.Signer(EmpreinteCorrectionVente(ticket, caisse, heure, type, numPoste, signPrec, nomSocetMaj));
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        /// <summary>
        /// Correction fingerprint: ticket, caisse, time, the type text and poste, comma-separated,
        /// then the chaining part. Unlike the sale fingerprint, the poste here is a field of its
        /// own and is not glued to another number.
        /// </summary>
        public static string EmpreinteCorrectionVente(long ticket, int caisse, DateTime heure, string type, int numPoste, string signPrec, string nomSocetMaj)
        {
            try
            {
                string empreinte = ticket.ToString() + "," + caisse.ToString() + "," + HToString(heure, nomSocetMaj) + "," + type + "," + numPoste.ToString();
                if (signPrec.Trim().Length > 0)
                {
                    empreinte += ",O";
                    empreinte += "," + signPrec;
                }
                else
                {
                    empreinte += ",N";
                }
                return empreinte;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        // empreinte de la signature = caisse:sous caisse:heure:article:num_poste
        public static string SignCorrectionCarbu(int caisse, int sous_caisse, DateTime heure, int article, int numPoste, string signPrec, string nomSocetMaj)
        {
            // Signs the EmpreinteCorrectionCarbu string; an empty string signals failure, with the
            // message stored and logged.
            try
            {
                return ClassBib.Signer(EmpreinteCorrectionCarbu(caisse, sous_caisse, heure, article, numPoste, signPrec, nomSocetMaj));
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        /// <summary>
        /// Fingerprint: caisse, sous_caisse, time, article and poste, comma-separated, then the
        /// chaining part. Example: caisse 1, sous_caisse 0, article 12, poste 2, no previous
        /// signature give 1,0,T,12,2,N.
        /// </summary>
        public static string EmpreinteCorrectionCarbu(int caisse, int sous_caisse, DateTime heure, int article, int numPoste, string signPrec, string nomSocetMaj)
        {
            try
            {
                string empreinte = caisse.ToString() + "," + sous_caisse.ToString() + "," + HToString(heure, nomSocetMaj) + "," + article.ToString() + "," + numPoste.ToString();
                if (signPrec.Trim().Length > 0)
                {
                    empreinte += ",O";
                    empreinte += "," + signPrec;
                }
                else
                {
                    empreinte += ",N";
                }
                return empreinte;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        // empreinte de la signature = caisse orig:caisse finale:sous caisse finale:num_ticket_debut:num_ticket_fin:heure:num_poste
        public static string SignModifCaisse(int caisse_origine, int caisse_finale, int sous_caisse_finale, long ticket_debut, long ticket_fin, DateTime heure, int numPoste, string signPrec, string nomSocetMaj)
        {
            // Signs the EmpreinteModifCaisse string; an empty string signals failure, with the
            // message stored and logged.
            try
            {
                return ClassBib.Signer(EmpreinteModifCaisse(caisse_origine, caisse_finale, sous_caisse_finale, ticket_debut, ticket_fin, heure, numPoste, signPrec, nomSocetMaj));
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        /// <summary>
        /// Seven comma-separated fields (original caisse, final caisse, final sous_caisse, first
        /// ticket, last ticket, time, poste), then the chaining part. Example: 1 to 2, sous_caisse
        /// 0, tickets 10 to 14, poste 3, no previous signature give 1,2,0,10,14,T,3,N.
        /// </summary>
        public static string EmpreinteModifCaisse(int caisse_origine, int caisse_finale, int sous_caisse_finale, long ticket_debut, long ticket_fin, DateTime heure, int numPoste, string signPrec, string nomSocetMaj)
        {
            try
            {
                string empreinte = caisse_origine.ToString() + "," + caisse_finale.ToString() + "," + sous_caisse_finale.ToString() + "," + ticket_debut.ToString() + "," + ticket_fin.ToString() + "," + HToString(heure, nomSocetMaj) + "," + numPoste.ToString();
                if (signPrec.Trim().Length > 0)
                {
                    empreinte += ",O";
                    empreinte += "," + signPrec;
                }
                else
                {
                    empreinte += ",N";
                }
                return empreinte;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }

        /// <summary>
        /// Verifie la signature d'une donnée par rapport à une date.
        /// </summary>
        public static bool VerifierSignature(string data, string signature, string nomSocetMaj,DateTime date)
        {
            // Returns the answer of ClassBib.Verifier. An exception is logged and also gives
            // false, so false does not tell a mismatch apart from a failure.
            try
            {
                return ClassBib.Verifier(data, signature,date);

            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return false;
            }
        }
        #region Fonctions de conversions pour les signatures

        /// <summary>
        /// Writes an amount as whole hundredths with no separator: 12.5 gives 1250, and a rate of
        /// 5.5 gives 550. The "0" format rounds any remaining fraction to an integer, so 0.126 and
        /// 0.13 both give 13, and a negative amount carries the current culture's minus sign.
        /// </summary>
        private static string MtToString(decimal montant, string nomSocetMaj)
        {
            try
            {
                decimal d = montant * 100;
                return d.ToString("0");
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }

        }

        /// <summary>
        /// Writes 14 digits, from year to second, on a 24-hour clock with no separators.
        /// Milliseconds are dropped, so two times within the same second produce the same text.
        /// </summary>
        private static string HToString(DateTime date, string nomSocetMaj)
        {
            try
            {
                return date.ToString("yyyyMMddHHmmss");
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        #endregion Fonctions de conversions pour les signatures

        /// <summary>
        /// Retourne le num du dernier ticket + 1, et le signature du ticket precedent
        /// </summary>
        public static long NumeroTicket(out bool premSign, out string signaturePrec, int numPoste, ClassBD bd, string nomSocetMaj)
        {
            // Reads the ticket counter of poste numPoste and returns the next ticket number, with
            // the stored signature in signaturePrec. A counter of 0 starts at numPoste × 10^15 +
            // 1, so poste 3 gives 3000000000000001. Math.Pow returns a double, and 10^15 is exact
            // in one, so the cast yields 1000000000000000; the product fits in a long up to poste
            // 9223. Otherwise the result is the stored value plus one.
            long numTicket = 0;
            premSign = false;
            signaturePrec = "";
            try
            {
                // Unlike VerifCaisseNonCloture, this method leaves its own text in
                // bd.Cmd.CommandText after returning.
                bd.Cmd.CommandText = "select c_num_ticket,c_signature_ticket from compteur where  c_poste=@c_poste";
                bd.AjouterParam("@c_poste", numPoste);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // A missing compteur row for the poste or a NULL counter makes Rows[0] or Convert
                // throw; the catch then logs the error and returns -1.
                if (Convert.ToInt64(dt.Rows[0]["c_num_ticket"]) == 0)
                {
                    numTicket = numPoste * (long)Math.Pow(10, 15) + 1;
                    signaturePrec = "";
                }
                else
                {
                    numTicket = Convert.ToInt64(dt.Rows[0]["c_num_ticket"]) + 1;
                    signaturePrec = dt.Rows[0]["c_signature_ticket"].ToString();
                }
                return numTicket;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return -1;
            }
        }
        /// <summary>
        /// Lit le dernier id_seq de vente et sa signature dans le compteur du poste
        /// </summary>
        /// <param name="signVente">retour param</param>
        /// <param name="bd">ClassBD com</param>
        /// <returns>retourne le dernier id_seq de vente enregistré dans le compteur</returns>
        public static long DernierIdSeqVente(out string signVente, int numPoste, ClassBD bd, string nomSocetMaj)
        {
            // Returns the last sale id used, not the next one. A counter of 0 gives numPoste ×
            // 10^15, so a caller that adds one before use starts at numPoste × 10^15 + 1. A
            // missing row or a NULL counter ends in -1.
            long id_seq = -1;
            signVente = "";
            try
            {
                bd.Cmd.CommandText = "select c_num_vente,c_signature_vente from compteur where  c_poste=@c_poste";
                bd.AjouterParam("@c_poste", numPoste);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (Convert.ToInt64(dt.Rows[0]["c_num_vente"]) == 0)
                {
                    id_seq = numPoste * (long)Math.Pow(10, 15);
                    signVente = "";
                }
                else
                {
                    id_seq = Convert.ToInt64(dt.Rows[0]["c_num_vente"]);
                    signVente = dt.Rows[0]["c_signature_vente"].ToString();
                }

                return id_seq;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return -1;
            }

        }

        /// <summary>
        /// Reads the reglement columns of compteur the same way as DernierIdSeqVente, returning the
        /// last id used and its signature. EnregistrerReglement adds one before each insert, so
        /// poste 2 with an empty counter gets 2000000000000000 here and its first payment is
        /// 2000000000000001.
        /// </summary>
        public static long DernierIdSeqReglement(out string signReglement, int numPoste, ClassBD bd, string nomSocetMaj)
        {
            long id_seq = -1;
            signReglement = "";
            try
            {
                bd.Cmd.CommandText = "select c_num_reglement,c_signature_reglement from compteur where  c_poste=@c_poste";
                bd.AjouterParam("@c_poste", numPoste);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (Convert.ToInt64(dt.Rows[0]["c_num_reglement"]) == 0)
                {
                    id_seq = numPoste * (long)Math.Pow(10, 15);
                    signReglement = "";
                }
                else
                {
                    id_seq = Convert.ToInt64(dt.Rows[0]["c_num_reglement"]);
                    signReglement = dt.Rows[0]["c_signature_reglement"].ToString();
                }
                return id_seq;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return -1;
            }
        }

        /// <summary>
        /// Reads the encaissement columns of compteur the same way, returning the last id used;
        /// EnregistrerEncaissement adds one to obtain the movement's id. The result is -1 if the
        /// row cannot be read.
        /// </summary>
        public static long DernierIdSeqEncaissement(out string signEncaissement, int numPoste, ClassBD bd, string nomSocetMaj)
        {
            long id_seq = -1;
            signEncaissement = "";
            try
            {
                bd.Cmd.CommandText = "select c_num_encaissement,c_signature_encaissement from compteur where  c_poste=@c_poste";
                bd.AjouterParam("@c_poste", numPoste);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (Convert.ToInt64(dt.Rows[0]["c_num_encaissement"]) == 0)
                {
                    id_seq = numPoste * (long)Math.Pow(10, 15);
                    signEncaissement = "";
                }
                else
                {
                    id_seq = Convert.ToInt64(dt.Rows[0]["c_num_encaissement"]);
                    signEncaissement = dt.Rows[0]["c_signature_encaissement"].ToString();
                }
                return id_seq;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return -1;
            }

        }

        /// <summary>
        /// Reports whether operations may still be written to caisse n_caisse. A number of 0 or
        /// less skips the check and returns true. Otherwise a NULL or empty cais_date_cloture means
        /// open. A closed caisse shows a message box here whatever ClassVente.AfficheMessageBox
        /// holds, and returns false. A missing caisse row throws, is logged and also gives false.
        /// The caller's command text is restored in finally, so the check can run between another
        /// statement's steps.
        /// </summary>
        public static Boolean VerifCaisseNonCloture(int n_caisse, ClassBD bd, string nomSocetMaj)
        {
            String saveTextCommande = bd.Cmd.CommandText;
            try
            {
                if (n_caisse > 0)
                {
                    bd.Cmd.CommandText = " select cais_date_cloture from caisse where cais_id=@ncaisid";
                    bd.AjouterParam("@ncaisid", n_caisse);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt = new DataTable();
                    bd.DataAdapter.Fill(dt);
                    // ToString of DBNull is empty, so both NULL and an empty value count as not
                    // closed.
                    if (String.IsNullOrEmpty(dt.Rows[0]["cais_date_cloture"].ToString()))
                    {
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("Opération impossible , la caisse " + n_caisse.ToString() + " est cloturée");
                        return false;
                    }
                }
                else
                {
                    return true;
                }

            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return false;
            }
            finally
            {
                bd.Cmd.CommandText = saveTextCommande;
            }
        }

        /// <summary>
        /// This overload stamps the payments with the current local time and otherwise forwards
        /// every argument unchanged.
        /// </summary>
        public static long EnregistrerReglement(ClassBD bd, ClassBD bdDeg, bool OpenAndClose, int caisse, int sous_caisse, int numPoste, int util, int cli, int fac, bool immediat, long ticket, int agence, string typeOp, int qte, List<Reglement> lRegl, string nomSocetMaj)
        {
            return EnregistrerReglement(DateTime.Now, bd, bdDeg, OpenAndClose, caisse, sous_caisse, numPoste, util, cli, fac, immediat, ticket, agence, typeOp, qte, lRegl, nomSocetMaj);
        }

        /// <summary>
        /// Writes one reglement row per entry of lRegl and returns the last id_seq used. It returns
        /// -1 when the caisse is closed, the counter cannot be read or an exception occurs, and 0
        /// when a signature comes back empty. With OpenAndClose the method opens bd's connection
        /// and transaction and commits them itself. Without it, it runs on the connection and
        /// transaction the caller set on bd.Cmd and leaves the commit to the caller.
        /// </summary>
        public static long EnregistrerReglement(DateTime date, ClassBD bd, ClassBD bdDeg, bool OpenAndClose, int caisse, int sous_caisse, int numPoste, int util, int cli, int fac, bool immediat, long ticket, int agence, string typeOp, int qte, List<Reglement> lRegl, string nomSocetMaj)
        {
            String saveTextCommande = "";
            try
            {
                DateTime timeReglement = date;
                if (lRegl.Count == 0)
                {
                    ClassVente.mess_erreur = "Liste de règlement vide !\nOpération annulée";
                    // mess_erreur is set either way; the message box appears only when
                    // ClassVente.AfficheMessageBox is true.
                    if (ClassVente.AfficheMessageBox)
                    {
                        MessageBox.Show("Liste de règlement vide !\nOpération annulée");
                    }
                }
                if (OpenAndClose)
                {
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                }
                // The closure check runs inside the transaction opened just above and restores its
                // own command text, so it can come before any parameter of the insert is added.
                if (!VerifCaisseNonCloture(caisse, bd, nomSocetMaj))
                {
                    if (OpenAndClose)
                    {
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                    }
                    return -1;
                }
                // Values shared by every row are bound once before the loop. The per-line
                // parameters start as DBNull and are overwritten through bd.Cmd.Parameters inside
                // the loop, which requires them to exist already.
                bd.AjouterParam("@regl_poste", numPoste);
                bd.AjouterParam("@regl_montant", DBNull.Value);
                bd.AjouterParam("@regl_rendu", DBNull.Value);
                bd.AjouterParam("@regl_mode", DBNull.Value);
                bd.AjouterParam("@regl_ordre", DBNull.Value);
                bd.AjouterParam("@regl_type", typeOp);
                bd.AjouterParam("@regl_qte", qte);
                // A caisse of 0 is stored as 0 and only a negative one becomes NULL, whereas
                // sous_caisse, client, facture and ticket also become NULL at 0.
                if (caisse >= 0)
                {
                    bd.AjouterParam("@regl_caisse", caisse);
                }
                else
                {
                    bd.AjouterParam("@regl_caisse", DBNull.Value);
                }
                if (sous_caisse > 0)
                {
                    bd.AjouterParam("@regl_sous_caisse", sous_caisse);
                }
                else
                {
                    bd.AjouterParam("@regl_sous_caisse", DBNull.Value);
                }
                if (cli > 0)
                {
                    bd.AjouterParam("@regl_cli", cli);
                }
                else
                {
                    bd.AjouterParam("@regl_cli", DBNull.Value);

                }
                if (immediat)
                {
                    bd.AjouterParam("@regl_immediat", "O");
                }
                else
                {
                    bd.AjouterParam("@regl_immediat", "N");
                }
                bd.AjouterParam("@regl_date", timeReglement);
                if (fac > 0)
                {
                    bd.AjouterParam("@v_fac", fac);
                }
                else
                {
                    bd.AjouterParam("@v_fac", DBNull.Value);
                }
                bd.AjouterParam("@regl_util", util);
                if (ticket > 0)
                {
                    bd.AjouterParam("@regl_ticket", ticket);
                }
                else
                {
                    bd.AjouterParam("@regl_ticket", DBNull.Value);
                }
                bd.AjouterParam("@regl_agence", agence);

                string signReglement = "";
                // The counter is read on the same command, and so in the same transaction when it
                // was opened here, as the inserts and the counter update that follow.
                long id_seq = DernierIdSeqReglement(out signReglement, numPoste, bd, nomSocetMaj);
                if (id_seq < 0)
                {
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    ClassVente.mess_erreur = "Erreur dans le calcul du numero de reglement\nOperation annulee , veuillez prevenir votre fournisseur";
                    if (ClassVente.AfficheMessageBox)
                    {
                        MessageBox.Show("Erreur dans le calcul du numero de reglement\nOpération annulée , veuillez prévenir votre fournisseur");
                    }
                    return id_seq;
                }
                foreach (Reglement reglement in lRegl)
                {
                    bd.Cmd.Parameters["@regl_mode"].Value = reglement.mode;
                    // The row keeps the net amount in regl_montant and the change in regl_rendu.
                    // For example, montant 50 with a_rendre 7.30 stores 42.70 and 7.30, and 42.70
                    // is the amount that gets signed.
                    bd.Cmd.Parameters["@regl_montant"].Value = (reglement.montant - reglement.a_rendre);
                    bd.Cmd.Parameters["@regl_rendu"].Value = reglement.a_rendre;
                    if (reglement.ordre > 0)
                    {
                        bd.Cmd.Parameters["@regl_ordre"].Value = reglement.ordre;
                    }
                    else
                    {
                        bd.Cmd.Parameters["@regl_ordre"].Value = DBNull.Value;
                    }
                    // The id is raised before use and written back into the Reglement object, so
                    // the caller can read each row's id from its own list. For example, a counter
                    // at 2000000000000004 with two lines gives ids 2000000000000005 and
                    // 2000000000000006, and the method returns the second.
                    id_seq++;
                    reglement.id_seq = id_seq;

                    // signReglement serves both as the previous signature passed in and as the new
                    // one received, so the second line is signed over the first line's signature.
                    // An empty result rolls back, closes the connection and returns 0.
                    signReglement = SignReglement(reglement.montant - reglement.a_rendre, timeReglement, ticket, id_seq, signReglement, numPoste, nomSocetMaj);
                    if (signReglement.Trim() == "")
                    {
                        ClassVente.mess_erreur += "\nSignature Reglement  non faite ! Opération annulée. ";
                        if (ClassVente.AfficheMessageBox)
                        {
                            MessageBox.Show("Signature Reglement  non faite ! Opération annulée.");
                        }
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        return 0;
                    }
                    bd.AjouterParam("@regl_id_seq", id_seq);
                    bd.AjouterParam("@regl_signature", signReglement);
                    bd.Cmd.CommandText = "insert into reglement (regl_caisse,regl_sous_caisse,regl_mode, regl_date,regl_montant,regl_rendu,regl_fac,regl_cli,regl_util,regl_ordre,  regl_ticket, regl_type,regl_qte,regl_agence,regl_id_seq,regl_signature,regl_poste,regl_immediat ) " +
                        "values (@regl_caisse, @regl_sous_caisse,@regl_mode,@regl_date,@regl_montant,@regl_rendu,@v_fac,@regl_cli,@regl_util,@regl_ordre, @regl_ticket,@regl_type,@regl_qte,@regl_agence,@regl_id_seq,@regl_signature,@regl_poste,@regl_immediat )";
                    bd.Cmd.ExecuteNonQuery();
                }

                // The counter is updated from @regl_id_seq and @regl_signature as bound on the
                // last loop pass, so the next call continues the chain from the last row written.
                bd.Cmd.CommandText = " update compteur set c_num_reglement=@regl_id_seq, c_signature_reglement=@regl_signature  where  c_poste=@regl_poste ";
                bd.Cmd.ExecuteNonQuery();
                // When bdDeg is given it receives the same counter values on its own connection,
                // which is opened and closed here. That update is outside bd's transaction and
                // runs before bd commits.
                if (bdDeg != null)
                {
                    bdDeg.Cmd.Connection.Open();
                    bdDeg.Cmd.CommandText = " update compteur set c_num_reglement=@regl_id_seq, c_signature_reglement=@regl_signature  where  c_poste=@regl_poste ";
                    bdDeg.AjouterParam("@regl_id_seq", id_seq);
                    bdDeg.AjouterParam("@regl_signature", signReglement);
                    bdDeg.AjouterParam("@regl_poste", numPoste);
                    bdDeg.Cmd.ExecuteNonQuery();
                    bdDeg.Cmd.Connection.Close();
                }
                if (OpenAndClose)
                {
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                }
                return id_seq;
            }
            catch (DbException Ex)
            {
                // Database errors roll back only a transaction opened here. Other exceptions fall
                // to the next catch, which only records and logs them, and the finally closes a
                // connection opened here.
                if (OpenAndClose)
                {
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                }
                ClassVente.mess_erreur = "Enregistrement des règlements annulé :\n" + saveTextCommande + "\n" + Ex.ToString();
                ClassErreur.Erreur("Enregistrement des règlements annulé :\n" + saveTextCommande + "\n" + Ex.ToString(), nomSocetMaj);
                return -1;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = "Enregistrement des règlements annulé :\n" + saveTextCommande + "\n" + Ex.ToString();
                ClassErreur.Erreur("Enregistrement des règlements annulé :\n" + saveTextCommande + "\n" + Ex.ToString(), nomSocetMaj);
                return -1;
            }
            finally
            {
                if (OpenAndClose)
                {
                    bd.Cmd.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Inserts one mvt_caisse row for a cash movement, signs it with the next encaissement id
        /// of poste numPoste, and moves compteur (and bdDeg's compteur, when given) to that id and
        /// signature. Returns true on success and hands the new id back in id_seq_mvt, which stays
        /// -1 if the method stops before the id is computed. OpenAndClose has the same meaning as
        /// in EnregistrerReglement.
        /// </summary>
        public static bool EnregistrerEncaissement(DateTime date, ClassBD bd, ClassBD bdDeg, bool OpenAndClose, int caisse, int sous_caisse, int numPoste, int util, int cli, string libelle, string code, int mc_ref, string mode_p, decimal montant, string imput_cpt, string transf, int agence, string nomSocetMaj, out long id_seq_mvt)
        {
            id_seq_mvt = -1;
            String saveTextCommande = "";
            try
            {
                if (OpenAndClose)
                {
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                }
                if (!VerifCaisseNonCloture(caisse, bd, nomSocetMaj))
                {
                    if (OpenAndClose)
                    {
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                    }
                    return false;
                }
                string signEncaissement = "";
                long idseq = 0;
                // A -1 here means the counter row could not be read. The method then rolls back,
                // closes the connection, sets mess_erreur and shows a box when AfficheMessageBox
                // is set.
                idseq = DernierIdSeqEncaissement(out signEncaissement, numPoste, bd, nomSocetMaj);
                if (idseq < 0)
                {
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    ClassVente.mess_erreur = "Problème dans le calcul du numero d'encaissement \nVeuillez prevenir votre fournisseur . Enregistrement annulé";
                    if (ClassVente.AfficheMessageBox)
                    {
                        MessageBox.Show("Problème dans le calcul du numero d'encaissement \nVeuillez prevenir votre fournisseur . Enregistrement annulé");
                    }
                    return false;
                }
                bd.AjouterParam("@mc_caisse", caisse);
                if (sous_caisse > 0)
                {
                    bd.AjouterParam("@mc_sous_caisse", sous_caisse);
                }
                else
                {
                    bd.AjouterParam("@mc_sous_caisse", DBNull.Value);
                }
                bd.AjouterParam("@mc_date_mvt", date);
                bd.AjouterParam("@mc_util", util);
                // The label is cut to its first 25 characters, so a 30-character label keeps
                // characters 0 to 24; a null label throws and the method returns false.
                if (libelle.Length > 25)
                {
                    libelle = libelle.Substring(0, 25);
                }
                bd.AjouterParam("@mc_libelle", libelle);
                if (cli > 0)
                {
                    bd.AjouterParam("@mc_client", cli);
                }
                else
                {
                    bd.AjouterParam("@mc_client", DBNull.Value);
                }
                bd.AjouterParam("@mc_montant", montant);
                bd.AjouterParam("@mc_mode_p", mode_p);
                bd.AjouterParam("@mc_ref", mc_ref);
                bd.AjouterParam("@mc_code", code);
                bd.AjouterParam("@mc_imput_cpt", imput_cpt);
                // A blank or whitespace-only transf is stored as NULL; a null transf throws on
                // Trim and the method returns false.
                if (transf.Trim() == "")
                {
                    bd.AjouterParam("@mc_transf", DBNull.Value);
                }
                else
                {
                    bd.AjouterParam("@mc_transf", transf);
                }
                bd.AjouterParam("@mc_poste", numPoste);

                // A counter of 1000000000000009 becomes 1000000000000010, and this id is copied to
                // id_seq_mvt before the signature is made.
                idseq = idseq + 1;
                id_seq_mvt = idseq;
                // The amount and date signed are the same values bound to @mc_montant and
                // @mc_date_mvt. The client is signed as passed even where a value of 0 or less is
                // stored as NULL.
                signEncaissement = SignEncaissement(cli, code, montant, date, idseq, signEncaissement, numPoste, nomSocetMaj);
                if (signEncaissement.Trim() == "")
                {
                    ClassVente.mess_erreur += "\nSignature mouvement  non faite ! Opération annulée. ";
                    if (ClassVente.AfficheMessageBox)
                    {
                        MessageBox.Show("Signature mouvement  non faite ! Opération annulée.");
                    }
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    return false;
                }
                bd.AjouterParam("@mc_agence", agence);
                bd.AjouterParam("@mc_id_seq", idseq);
                bd.AjouterParam("@mc_signature", signEncaissement);
                // mc_caisse is bound as given, so unlike sous_caisse and client it is never
                // replaced by NULL.
                bd.Cmd.CommandText = "insert into mvt_caisse  (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client,  mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste ,mc_agence,mc_id_seq,mc_signature  ) " +
                   "values (@mc_caisse,@mc_sous_caisse,@mc_date_mvt,@mc_util,@mc_libelle,@mc_client,  @mc_montant,@mc_mode_p,@mc_ref,@mc_code,@mc_imput_cpt,@mc_transf,@mc_poste ,@mc_agence,@mc_id_seq,@mc_signature  )";
                bd.Cmd.ExecuteNonQuery();
                if ((idseq > 0) && (signEncaissement.Trim().Length > 0))
                {
                    // saveTextCommande names the step under way, so the error message shows
                    // whether the local counter update or the bdDeg one failed; the bdDeg label
                    // includes its catalog and instance.
                    saveTextCommande = " maj compteur  ";
                    bd.Cmd.CommandText = "update compteur set c_num_encaissement=@mc_id_seq, c_signature_encaissement=@mc_signature  where c_poste=@mc_poste ";
                    bd.Cmd.ExecuteNonQuery();
                    if (bdDeg != null)
                    {
                        saveTextCommande = " maj compteur bd degrade  catalogue=" + bdDeg.Catalog + " instance " + bdDeg.Instance;
                        bdDeg.Cmd.CommandText = "update compteur set c_num_encaissement=@mc_id_seq, c_signature_encaissement=@mc_signature  where c_poste=@mc_poste ";
                        bdDeg.Cmd.Connection.Open();
                        bdDeg.AjouterParam("@mc_poste", numPoste);
                        bdDeg.AjouterParam("@mc_id_seq", idseq);
                        bdDeg.AjouterParam("@mc_signature", signEncaissement);
                        bdDeg.Cmd.ExecuteNonQuery();
                        bdDeg.Cmd.Connection.Close();
                    }
                }

                if (OpenAndClose)
                {
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                }
                return true;
            }
            catch (DbException Ex)
            {
                // The rollback runs only for a transaction this method opened, so a caller-owned
                // transaction is left to the caller.
                if (OpenAndClose && bd.Trans != null && bd.Trans.Connection != null)
                {
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                }
                ClassVente.mess_erreur = "Enregistrement encaissement annulé :\n" + saveTextCommande + "\n" + Ex.ToString();
                ClassErreur.Erreur("Enregistrement encaissement annulé :\n" + saveTextCommande + "\n" + Ex.ToString(), nomSocetMaj);
                return false;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = "Enregistrement des règlements annulé :\n" + saveTextCommande + "\n" + Ex.ToString();
                ClassErreur.Erreur("Enregistrement des règlements annulé :\n" + saveTextCommande + "\n" + Ex.ToString(), nomSocetMaj);
                return false;
            }
            finally
            {
                if (OpenAndClose)
                {
                    bd.Cmd.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Si l'imprimante n'est pas disponible
        /// </summary>
        /// <param name="imp">chemin de l'imprimante</param>
        public static void ImprimanteNonDisponible(string imp, Exception ex)
        {
            MessageBox.Show("Imprimante non dispo a faire !");
        }

        /// <summary>
        /// Construit la chaine juste apres le total , reprenant certaines valeurs de la signature
        /// </summary>
        public static string InfosSignature(string sign, int nbImp, string nomSocetMaj)
        {
            // Takes the characters at positions 2, 6, 12 and 18 of the signature and prefixes them
            // with "Infos Signature ". A signature of 19 characters or fewer gives an empty
            // string, with no DUPLICATA mark even when nbImp is positive. Example:
            // "0123456789ABCDEFGHIJ" gives "Infos Signature 26CI", followed by "  -  DUPLICATA"
            // once nbImp > 0. A null sign is logged and gives an empty string.
            string strInfos = "";
            try
            {
                if (sign.Length > 19)
                {
                    strInfos = "Infos Signature " + sign.Substring(2, 1) + sign.Substring(6, 1) + sign.Substring(12, 1) + sign.Substring(18, 1);
                    if (nbImp > 0)
                    {
                        strInfos += "  -  DUPLICATA";
                    }
                }
                return strInfos;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return "";
            }
        }
        /// <summary>
        /// Records a reprint of ticket numTicket by raising t_nb_imp and inserting a
        /// duplicata_ticket row signed with SignDuplicata, all in a transaction that this method
        /// opens and commits on bd. Any exception is logged and swallowed, so apart from
        /// ClassVente.mess_erreur the caller receives no sign of failure.
        /// </summary>
        public static void MajEditionTicket(long numTicket, ClassBD bd, int util, int numAgence, int numPoste, bool degrade, string nomSocetMaj)

        {
            try
            {
                bd.Cmd.Connection.Open();
                DateTime horodateCaisse = DateTime.Now;
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, util);
                bd.AjouterParam("@ticket", numTicket);
                bd.AjouterParam("@dt_num_poste", numPoste);
                bd.AjouterParam("@dt_num_agence", numAgence);
                // The newest row is found by max(dt_id) over the whole table, with no poste or
                // agence filter, so every poste writing to this table extends one chain. An empty
                // table leaves dt_id at 0 and no previous signature, marks the new row as first
                // and puts ",N" in the fingerprint.
                bd.Cmd.CommandText = "select dt_id, dt_signature from duplicata_ticket  where dt_id in (select max(dt_id) from duplicata_ticket) ";
                DataTable dtDup = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtDup);
                bool premSign = false;
                long dt_id = 0;
                String signaturePrec = "";
                if (dtDup.Rows.Count > 0)
                {
                    dt_id = Convert.ToInt64(dtDup.Rows[0]["dt_id"]);
                    signaturePrec = dtDup.Rows[0]["dt_signature"].ToString().Trim();
                }
                else
                {
                    premSign = true;
                }
                // The count is raised before it is read back, so the number stored and signed
                // already includes this print.
                bd.Cmd.CommandText = " update ticket set t_nb_imp=t_nb_imp+1 where t_numero=@ticket ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "select t_nb_imp,t_nb_lignes,t_type_operation from ticket where t_numero=@ticket ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtTicket = new DataTable();
                bd.DataAdapter.Fill(dtTicket);
                int t_nb_imp = Convert.ToInt32(dtTicket.Rows[0]["t_nb_imp"]);
                String t_type_operation = dtTicket.Rows[0]["t_type_operation"].ToString();
                int t_nb_lignes = Convert.ToInt32(dtTicket.Rows[0]["t_nb_lignes"]);
                bd.AjouterParam("@dt_num_impression", t_nb_imp);
                // The degrade flag is only stored with the row; it is not part of the signed
                // string.
                bd.AjouterParam("@dt_degrade", degrade);
                bd.Cmd.CommandText = " insert into duplicata_ticket  (dt_date,dt_num_impression,dt_nb_lignes,dt_no_ticket,dt_utilisateur,dt_1ere_sign,dt_signature,dt_num_poste,dt_num_agence,dt_degrade) " +
                        " values ( @dt_date, @dt_num_impression, @dt_nb_lignes, @ticket, @dt_utilisateur, @dt_1ere_sign, @dt_signature,@dt_num_poste,@dt_num_agence,@dt_degrade) ";
                // Signs dt_id + 1 as the document number, the ticket's t_type_operation as type,
                // and the print count. For example, newest row 41 and a third print give a
                // fingerprint starting ,42,type,3. The same horodateCaisse is both signed and
                // stored in dt_date.
                String dt_signature = FONCTIONS.ClassFonctions.SignDuplicata(dt_id + 1, t_type_operation, t_nb_imp, util, horodateCaisse, numTicket.ToString(), numPoste, signaturePrec, nomSocetMaj);
                bd.AjouterParam("@dt_date", horodateCaisse);
                bd.AjouterParam("@dt_nb_lignes", t_nb_lignes);
                bd.AjouterParam("@dt_utilisateur", util);
                bd.AjouterParam("@dt_1ere_sign", premSign);
                bd.AjouterParam("@dt_signature", dt_signature);
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                return;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj.ToString());
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Performs the same reprint recording as MajEditionTicket for a cash movement identified
        /// by its id_seq. The duplicata_recu row takes the movement's mc_code as its type and is
        /// signed over the newest duplicata_recu signature. openClose decides whether the method
        /// opens and commits its own transaction or runs on the caller's. duplicata_recu is shared
        /// with MajEditionReglements, so movement and payment reprints extend one chain.
        /// </summary>
        public static void MajEditionMvt(long id_seq_mvt, ClassBD bd, int util, int numAgence, int numPoste, bool degrade, string nomSocetMaj, bool openClose)

        {
            try
            {
                if (openClose)
                {
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                }
                DateTime horodateCaisse = DateTime.Now;
                ClassBD.ChargerUtilCour(bd, util);
                bd.AjouterParam("@dr_id_seq", id_seq_mvt);
                bd.AjouterParam("@dr_num_poste", numPoste);
                bd.AjouterParam("@dr_num_agence", numAgence);
                bd.Cmd.CommandText = "select dr_id, dr_signature from duplicata_recu  where dr_id in (select max(dr_id) from duplicata_recu) ";
                DataTable dtDup = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtDup);
                bool premSign = false;
                long dt_id = 0;
                String signaturePrec = "";
                if (dtDup.Rows.Count > 0)
                {
                    dt_id = Convert.ToInt64(dtDup.Rows[0]["dr_id"]);
                    signaturePrec = dtDup.Rows[0]["dr_signature"].ToString().Trim();
                }
                else
                {
                    premSign = true;
                }
                // The CASE starts a NULL counter at 1, so the value read back below is always a
                // number for an existing row.
                bd.Cmd.CommandText = " update mvt_caisse set mc_nb_imp=case when mc_nb_imp is null then 1 else  mc_nb_imp+1 end  where mc_id_seq=@dr_id_seq ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "select mc_nb_imp, mc_code from mvt_caisse where mc_id_seq=@dr_id_seq ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtTicket = new DataTable();
                bd.DataAdapter.Fill(dtTicket);
                int mc_nb_imp = Convert.ToInt32(dtTicket.Rows[0]["mc_nb_imp"]);
                String mc_code = dtTicket.Rows[0]["mc_code"].ToString();
                int dr_nb_lignes = 1;
                bd.AjouterParam("@dr_num_impression", mc_nb_imp);
                bd.AjouterParam("@dr_degrade", degrade);
                bd.Cmd.CommandText = " insert into duplicata_recu  (dr_date,dr_type,dr_num_impression,dr_no_mvt,dr_utilisateur,dr_1ere_sign,dr_signature,dr_num_poste,dr_num_agence,dr_degrade) " +
                        " values ( @dr_date,@dr_type, @dr_num_impression, @dr_id_seq, @dr_utilisateur, @dr_1ere_sign, @dr_signature,@dr_num_poste,@dr_num_agence,@dr_degrade) ";
                // Signs dt_id + 1, the movement's mc_code, the new print count and the movement id
                // as text; the same horodateCaisse goes into dr_date.
                String dt_signature = FONCTIONS.ClassFonctions.SignDuplicata(dt_id + 1, mc_code, mc_nb_imp, util, horodateCaisse, id_seq_mvt.ToString(), numPoste, signaturePrec, nomSocetMaj);
                bd.AjouterParam("@dr_type", mc_code);
                bd.AjouterParam("@dr_date", horodateCaisse);
                bd.AjouterParam("@dr_nb_lignes", dr_nb_lignes);
                bd.AjouterParam("@dr_utilisateur", util);
                bd.AjouterParam("@dr_1ere_sign", premSign);
                bd.AjouterParam("@dr_signature", dt_signature);
                bd.Cmd.ExecuteNonQuery();
                if (openClose)
                {
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                }
                return;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj.ToString());
                // The rollback runs only when this method opened the transaction, so the caller's
                // transaction is left to the caller.
                if (openClose && bd.Trans != null && bd.Trans.Connection != null)
                {
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                }
                return;
            }
            finally
            {
                if (openClose)
                {
                    bd.Cmd.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Records one duplicata_recu row of type R per payment id in list_regl_id_seq, in a single
        /// transaction that this method opens and commits. An empty list commits without inserting
        /// anything. Example: with an empty table and ids a then b, the first row signs document 1
        /// with no previous signature and is marked first, and the second signs document 2 over the
        /// first row's signature and is not marked.
        /// </summary>
        public static void MajEditionReglements(List<long> list_regl_id_seq, ClassBD bd, int util, int numAgence, int numPoste, bool degrade, string nomSocetMaj)
        {
            try
            {
                bd.Cmd.Connection.Open();
                DateTime horodateCaisse = DateTime.Now;
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, util);
                bd.AjouterParam("@dr_num_poste", numPoste);
                bd.AjouterParam("@dr_num_agence", numAgence);
                bd.Cmd.CommandText = "select dr_id, dr_signature from duplicata_recu  where dr_id in (select max(dr_id) from duplicata_recu) ";
                DataTable dtDup = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtDup);
                bool premSign = false;
                long dt_id = 0;
                String signaturePrec = "";
                if (dtDup.Rows.Count > 0)
                {
                    dt_id = Convert.ToInt64(dtDup.Rows[0]["dr_id"]);
                    signaturePrec = dtDup.Rows[0]["dr_signature"].ToString().Trim();
                }
                else
                {
                    premSign = true;
                }
                int i = 0;
                foreach (long regl_id_seq in list_regl_id_seq)
                {
                    // Only the first row of a call can be marked as first; after it, premSign is
                    // cleared. The single & evaluates both sides, which changes nothing here.
                    if (i > 0 & premSign)
                    {
                        premSign = false;
                    }
                    bd.AjouterParam("@ticket", regl_id_seq);
                    // A NULL regl_nb_imp starts at 1, and each later reprint of the same payment
                    // adds one.
                    bd.Cmd.CommandText = " update reglement set regl_nb_imp=case when regl_nb_imp is null then 1 else  regl_nb_imp+1 end  where regl_id_seq=@ticket ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "select regl_nb_imp from reglement where regl_id_seq=@ticket ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dtTicket = new DataTable();
                    bd.DataAdapter.Fill(dtTicket);
                    int dr_num_impression = Convert.ToInt32(dtTicket.Rows[0]["regl_nb_imp"]);
                    String dr_type = "R";
                    int dr_nb_lignes = 1;
                    bd.AjouterParam("@dr_num_impression", dr_num_impression);
                    bd.AjouterParam("@dr_degrade", degrade);
                    bd.Cmd.CommandText = " insert into duplicata_recu  (dr_date,dr_type,dr_num_impression,dr_id_reglt,dr_utilisateur,dr_1ere_sign,dr_signature,dr_num_poste,dr_num_agence,dr_degrade) " +
                            " values ( @dr_date,@dr_type, @dr_num_impression, @ticket, @dr_utilisateur, @dr_1ere_sign, @dr_signature,@dr_num_poste,@dr_num_agence,@dr_degrade) ";
                    // dt_id and signaturePrec move forward after each insert instead of being read
                    // again from the table, so the document numbers signed are consecutive from
                    // the maximum found at the start.
                    String dt_signature = FONCTIONS.ClassFonctions.SignDuplicata(dt_id + 1, dr_type, dr_num_impression, util, horodateCaisse, regl_id_seq.ToString(), numPoste, signaturePrec, nomSocetMaj);
                    bd.AjouterParam("@dr_type", dr_type);
                    bd.AjouterParam("@dr_date", horodateCaisse);
                    bd.AjouterParam("@dr_nb_lignes", dr_nb_lignes);
                    bd.AjouterParam("@dr_utilisateur", util);
                    bd.AjouterParam("@dr_1ere_sign", premSign);
                    bd.AjouterParam("@dr_signature", dt_signature);
                    bd.Cmd.ExecuteNonQuery();
                    i++;
                    dt_id++;
                    signaturePrec = dt_signature;
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                return;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj.ToString());
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Records a reprint of invoice numFacture in duplicata_facture. It raises fv_num_imp (NULL
        /// counts as 0), reads fv_type, counts the vente rows whose v_fac equals the invoice, then
        /// signs and inserts, committing in a transaction opened here. Unlike the other reprint
        /// writers it takes no degrade flag. Errors are logged and swallowed.
        /// </summary>
        public static void MajEditionFacture(int numFacture, ClassBD bd, int util, int numAgence, int numPoste, string nomSocetMaj)

        {
            try
            {
                bd.Cmd.Connection.Open();
                DateTime horodateCaisse = DateTime.Now;
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, util);
                bd.AjouterParam("@df_no_facture", numFacture);
                bd.AjouterParam("@df_num_poste", numPoste);
                bd.AjouterParam("@df_num_agence", numAgence);
                bd.Cmd.CommandText = "select df_id, df_signature from duplicata_facture  where df_id in (select max(df_id) from duplicata_facture) ";
                DataTable dtDup = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtDup);
                bool premSign = false;
                long df_id = 0;
                String signaturePrec = "";
                if (dtDup.Rows.Count > 0)
                {
                    df_id = Convert.ToInt64(dtDup.Rows[0]["df_id"]);
                    signaturePrec = dtDup.Rows[0]["df_signature"].ToString().Trim();
                }
                else
                {
                    premSign = true;
                }
                bd.Cmd.CommandText = " update facture_vente set fv_num_imp=case when fv_num_imp is null then 1 else  fv_num_imp+1 end where fv_fac_num=@df_no_facture ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "select fv_num_imp,fv_type from facture_vente where fv_fac_num=@df_no_facture ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtFacture = new DataTable();
                bd.DataAdapter.Fill(dtFacture);
                int df_num_impression = Convert.ToInt32(dtFacture.Rows[0]["fv_num_imp"]);
                String fv_type = dtFacture.Rows[0]["fv_type"].ToString();
                // The line count is taken at reprint time, so it reflects the vente rows linked to
                // the invoice when the reprint happens.
                bd.Cmd.CommandText = "select count(1) as nb from vente where v_fac=@df_no_facture";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtLigne = new DataTable();
                bd.DataAdapter.Fill(dtLigne);
                int df_nb_lignes = Convert.ToInt32(dtLigne.Rows[0]["nb"]);
                bd.AjouterParam("@df_num_impression", df_num_impression);
                bd.Cmd.CommandText = " insert into duplicata_facture  (df_date,df_num_impression,df_nb_lignes,df_no_facture,df_utilisateur,df_1ere_sign,df_signature,df_num_poste,df_num_agence) " +
                        " values ( @df_date, @df_num_impression, @df_nb_lignes, @df_no_facture, @df_utilisateur, @df_1ere_sign, @df_signature,@df_num_poste,@df_num_agence) ";
                // Signs df_id + 1, fv_type, the new print count and the invoice number as text,
                // all over the newest duplicata_facture signature.
                String df_signature = FONCTIONS.ClassFonctions.SignDuplicata(df_id + 1, fv_type, df_num_impression, util, horodateCaisse, numFacture.ToString(), numPoste, signaturePrec, nomSocetMaj);
                bd.AjouterParam("@df_date", horodateCaisse);
                bd.AjouterParam("@df_nb_lignes", df_nb_lignes);
                bd.AjouterParam("@df_utilisateur", util);
                bd.AjouterParam("@df_1ere_sign", premSign);
                bd.AjouterParam("@df_signature", df_signature);
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                return;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj.ToString());
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Follows the same sequence as MajEditionFacture for bon_liv_vente row numbl. Lines are
        /// counted from vente.v_bl, the signature chains over duplicata_bl, and the degrade flag is
        /// stored in db_degrade. Errors are logged and swallowed.
        /// </summary>
        public static void MajEditionBL(int numbl, ClassBD bd, int util, int numAgence, int numPoste, bool degrade, string nomSocetMaj)
        {
            try
            {
                bd.Cmd.Connection.Open();
                DateTime horodateCaisse = DateTime.Now;
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, util);
                bd.AjouterParam("@db_no_bl", numbl);
                bd.AjouterParam("@db_num_poste", numPoste);
                bd.AjouterParam("@db_num_agence", numAgence);
                bd.Cmd.CommandText = "select db_id, db_signature from duplicata_bl  where db_id in (select max(db_id) from duplicata_bl) ";
                DataTable dtDup = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtDup);
                bool premSign = false;
                long db_id = 0;
                String signaturePrec = "";
                if (dtDup.Rows.Count > 0)
                {
                    db_id = Convert.ToInt64(dtDup.Rows[0]["db_id"]);
                    signaturePrec = dtDup.Rows[0]["db_signature"].ToString().Trim();
                }
                else
                {
                    premSign = true;
                }
                bd.Cmd.CommandText = " update bon_liv_vente set blv_num_imp=case when blv_num_imp is null then 1 else  blv_num_imp+1 end where blv_id=@db_no_bl ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "select blv_num_imp,blv_type from bon_liv_vente where blv_id=@db_no_bl ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtFacture = new DataTable();
                bd.DataAdapter.Fill(dtFacture);
                int db_num_impression = Convert.ToInt32(dtFacture.Rows[0]["blv_num_imp"]);
                String blv_type = dtFacture.Rows[0]["blv_type"].ToString();
                bd.Cmd.CommandText = "select count(1) as nb from vente where v_bl=@db_no_bl";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtLigne = new DataTable();
                bd.DataAdapter.Fill(dtLigne);
                int db_nb_lignes = Convert.ToInt32(dtLigne.Rows[0]["nb"]);
                bd.AjouterParam("@db_num_impression", db_num_impression);
                bd.AjouterParam("@db_degrade", degrade);
                bd.Cmd.CommandText = " insert into duplicata_bl  (db_date,db_num_impression,db_nb_lignes,db_no_bl,db_utilisateur,db_1ere_sign,db_signature,db_num_poste,db_num_agence,db_degrade) " +
                        " values ( @db_date, @db_num_impression, @db_nb_lignes, @db_no_bl, @db_utilisateur, @db_1ere_sign, @db_signature,@db_num_poste,@db_num_agence,@db_degrade) ";
                // Signs db_id + 1, blv_type, the new print count and numbl as text; the same
                // horodateCaisse is stored in db_date.
                String db_signature = FONCTIONS.ClassFonctions.SignDuplicata(db_id + 1, blv_type, db_num_impression, util, horodateCaisse, numbl.ToString(), numPoste, signaturePrec, nomSocetMaj);
                bd.AjouterParam("@db_date", horodateCaisse);
                bd.AjouterParam("@db_nb_lignes", db_nb_lignes);
                bd.AjouterParam("@db_utilisateur", util);
                bd.AjouterParam("@db_1ere_sign", premSign);
                bd.AjouterParam("@db_signature", db_signature);
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                return;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj.ToString());
                return;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }


        /// <summary>
        /// Returns the next ec_ag number in the block of one million numbers starting at numagence
        /// × 100 000 000, searching for the largest ec_ag strictly between the start and start + 1
        /// 000 000. Example: agence 7 gives block 700000000; with no row the result is 700000001,
        /// and with a maximum of 700000041 it is 700000042. The products fit in an int only up to
        /// agence 21. Returns 0 on error and restores the caller's command text.
        /// </summary>
        public static int Calculer_num_ecriture(ClassBD bd, string nomSocetMaj, int numagence)
        {
            String saveTextCommande = bd.Cmd.CommandText;
            try
            {
                int nombreMax1 = 1000000;
                int newnum = 0;
                newnum = (numagence * 100 + 00) * nombreMax1;
                string sql = "select max(ec_ag) as id from ecriture_comptable where ec_ag>@num and ec_ag<@num2";
                bd.Cmd.CommandText = sql;
                bd.AjouterParam("@num", newnum);
                bd.AjouterParam("@num2", newnum + nombreMax1);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // MAX over no rows still returns one row holding NULL, whose text is empty, which
                // leads to the start of the block plus one.
                if (dt.Rows[0]["id"].ToString().Trim().Length == 0)
                {
                    newnum++;
                }
                else
                {
                    newnum = Convert.ToInt32(dt.Rows[0]["id"]) + 1;
                }
                return newnum;
            }
            catch (Exception Ex)
            {
                ClassVente.mess_erreur = Ex.ToString();
                ClassErreur.Erreur(Ex.ToString(), nomSocetMaj);
                return 0;
            }
            finally
            {
                bd.Cmd.CommandText = saveTextCommande;
            }
        }
    }
}
