/*
 * Builds one SEPA transfer recipient (name, address, IBAN, BIC, amount, account) from either a
 * supplier record when typeId is "F" or a person row joined to its bank details when typeId is
 * "P". After loading, the constructor checks the BIC length, the IBAN length and the sign of the
 * amount, showing a message box for each problem. Every failure path, including a caught
 * exception, leaves BIC as an empty string, so callers can test BIC to see whether the recipient
 * is usable. Other properties may already be filled when that happens.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using System;
using System.Windows.Forms;
namespace BraleZo.ComptaPaye.COMPTA
{
    public class ClassDestinataireVirementSepa
    {
        #region PROPRIETE
        public int ID { get; set; }
        public string NOM { get; set; }
        public string ADRESSE { get; set; }
        /// <summary>
        /// Holds the IBAN field followed by the bank code, branch code, account number and RIB key,
        /// each trimmed and joined with no separator.
        /// </summary>
        public string IBAN { get; set; }
        public string BIC { get; set; }
        public decimal MONTANT { get; set; }
        /// <summary>
        /// For suppliers this comes from fourn_poste and the compte argument is ignored; for
        /// persons it is the compte argument.
        /// </summary>
        public int COMPTE { get; set; }
        #endregion
        #region CONSTRUCTEUR
        /// <summary>
        /// ID is a supplier key or a person key depending on typeId; montant is stored as given and
        /// only checked at the end.
        /// </summary>
        public ClassDestinataireVirementSepa(int ID, string typeId, decimal montant, int compte)
        {
            try
            {
                if (typeId == "F")
                {
                    Class_fournisseur clFournisseur = new Class_fournisseur(ID);
                    this.ID = clFournisseur.pers_id;
                    NOM = (clFournisseur.nom + " " + clFournisseur.prenom).Trim();
                    ADRESSE = ((clFournisseur.adr1 + " " + clFournisseur.adr2).Trim() + " " + clFournisseur.cpost.ToString() + " " + clFournisseur.ville.ToString().Trim()).Trim();
                    COMPTE = clFournisseur.fourn_poste;
                    MONTANT = montant;
                    BIC = clFournisseur.bqBic.Trim();
                    IBAN = (clFournisseur.bqIban.Trim() + clFournisseur.bqCodeBanque.Trim() + clFournisseur.bqCodeGuichet.Trim() + clFournisseur.bqCompte.Trim() + clFournisseur.bqCleRib.Trim()).Trim();
                }
                else if (typeId == "P")
                {
                    this.ID = ID;

                    ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // The left join keeps a person without bank details as one row whose bank
                    // columns are null; those read as empty strings, so the BIC check below
                    // rejects that person. More than one row means the person has several bank
                    // rows.
                    BD.Cmd.CommandText = "select * from personne left join banque_personne on  bp_pers=pers_id where pers_id=@id";
                    BD.Cmd.Parameters.Clear();
                    BD.AjouterParam("@id", ID);
                    System.Data.DataTable TablePersonne = new System.Data.DataTable();
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(TablePersonne);
                    if (TablePersonne.Rows.Count == 0)
                    {
                        MessageBox.Show("Personne " + ID.ToString() + " non trouvée !");
                        BIC = "";
                        return;
                    }
                    else if (TablePersonne.Rows.Count > 1)
                    {
                        MessageBox.Show("Plusieurs Personne " + ID.ToString() + " avec compte bancaires trouvées !");
                        BIC = "";
                        return;
                    }
                    else
                       if (TablePersonne.Rows.Count == 1)
                    {
                        System.Data.DataRow RowPersonne = TablePersonne.Rows[0];
                        this.NOM = (RowPersonne["pers_nom"].ToString().Trim() + " " + RowPersonne["pers_prenom"].ToString().Trim()).Trim();
                        // Uses pers_bdis as the town part of the address, where the supplier
                        // branch uses ville.
                        this.ADRESSE = (RowPersonne["pers_adr1"].ToString().Trim() + " " + RowPersonne["pers_adr2"].ToString().Trim()).Trim() + " " + RowPersonne["pers_cpost"].ToString().Trim() + " " + RowPersonne["pers_bdis"].ToString().Trim();
                        this.COMPTE = compte;
                        this.MONTANT = montant;
                        BIC = RowPersonne["bp_bic"].ToString().Trim();
                        this.IBAN = RowPersonne["bp_iban"].ToString().Trim() + RowPersonne["bp_code_banque"].ToString().Trim() + RowPersonne["bp_code_guichet"].ToString().Trim() + RowPersonne["bp_compte"].ToString().Trim() + RowPersonne["bp_cle_rib"].ToString().Trim();
                    }
                }
                else
                {
                    MessageBox.Show("Type " + typeId + " non traité !");
                    BIC = "";
                    return;
                }
                // An 8-character BIC or an 11-character BIC passes.
                if (BIC.Length != 8 && BIC.Length < 11)
                {
                    MessageBox.Show("Probleme BIC pour " + NOM + "\nVeuillez revoir sa fiche !  ");
                    BIC = "";
                    return;
                }
                // Checks the joined IBAN string, so a short IBAN field can still pass if the RIB
                // parts bring the total to 27.
                if (IBAN.Length < 27)
                {
                    MessageBox.Show("Probleme IBAN pour " + NOM + "\nVeuillez revoir sa fiche !  ");
                    BIC = "";
                    return;
                }
                // Tests the montant argument; there is no return here because this is the last
                // check.
                if (montant < 0)
                {
                    MessageBox.Show("Le montant ne peut être négatif !!! pour " + NOM);
                    BIC = "";
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception text with the current company name and Program.maj, then
                // clears BIC so the failure shows to callers.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                BIC = "";
            }
        }
        #endregion
    }
}
