namespace BraleZo.DSN.DAL
{
    using System;

    public class paye
    {
        public paye()
        {
            this.cotisation_retraite = new System.Collections.Generic.HashSet<cotisation_retraite>();
            this.elem_paye = new System.Collections.Generic.HashSet<elem_paye>();
            this.cotisation_sal = new System.Collections.Generic.HashSet<cotisation_sal>();
        }

        public short paye_id { get; set; }
        public System.DateTime paye_debut_periode { get; set; }
        public System.DateTime paye_fin_periode { get; set; }
        public System.DateTime paye_date_paye { get; set; }
        public string paye_validee { get; set; }

        public virtual System.Collections.Generic.ICollection<cotisation_retraite> cotisation_retraite { get; set; }
        public virtual System.Collections.Generic.ICollection<elem_paye> elem_paye { get; set; }
        public virtual System.Collections.Generic.ICollection<cotisation_sal> cotisation_sal { get; set; }
    }

    public class personne
    {
        public personne()
        {
            this.salarie = new System.Collections.Generic.HashSet<salarie>();
        }

        public int pers_id { get; set; }
        public string pers_nom { get; set; }
        public string pers_prenom { get; set; }
        public string pers_civ { get; set; }
        public string pers_tel { get; set; }
        public string pers_gsm { get; set; }
        public string pers_fax { get; set; }
        public string pers_email { get; set; }
        public string pers_adr1 { get; set; }
        public string pers_adr2 { get; set; }
        public Nullable<int> pers_cpost { get; set; }
        public string pers_BDIS { get; set; }
        public string pers_pays { get; set; }
        public Nullable<System.DateTime> pers_date_naiss { get; set; }
        public string pers_lieu_naiss { get; set; }
        public string pers_effacer { get; set; }
        public string pers_refus { get; set; }

        public virtual System.Collections.Generic.ICollection<salarie> salarie { get; set; }
    }

    public class retraite_complementaire
    {
        public retraite_complementaire()
        {
            this.cotisation_retraite = new System.Collections.Generic.HashSet<cotisation_retraite>();
            this.retraite_salarie = new System.Collections.Generic.HashSet<retraite_salarie>();
        }

        public short rc_id { get; set; }
        public string rc_libelle { get; set; }
        public string rc_organisme { get; set; }
        public decimal rc_pourc_A { get; set; }
        public decimal rc_pourc_B { get; set; }
        public decimal rc_pourc_C { get; set; }
        public string rc_periode { get; set; }
        public int rc_poste { get; set; }
        public int rc_poste_charge { get; set; }
        public decimal rc_forfait { get; set; }
        public decimal rc_pourc_A_sal { get; set; }
        public decimal rc_pourc_B_sal { get; set; }
        public decimal rc_pourc_C_sal { get; set; }
        public decimal rc_forfait_sal { get; set; }
        public string rc_imposable { get; set; }
        public string rc_reference_contrat { get; set; }
        public string rc_code_organisme { get; set; }
        public string rc_code_delegataire_gestion { get; set; }
        public string rc_adr1 { get; set; }
        public string rc_adr2 { get; set; }
        public string rc_obligatoire { get; set; }

        public virtual System.Collections.Generic.ICollection<cotisation_retraite> cotisation_retraite { get; set; }
        public virtual System.Collections.Generic.ICollection<retraite_salarie> retraite_salarie { get; set; }
    }

    public class retraite_salarie
    {
        public short rs_sal { get; set; }
        public short rs_emp { get; set; }
        public short rs_retr_id { get; set; }
        public Nullable<System.DateTime> rs_date_affiliation { get; set; }
        public string rs_code_population { get; set; }
        public string rs_code_option { get; set; }

        public virtual retraite_complementaire retraite_complementaire { get; set; }
        public virtual emploi emploi { get; set; }
    }

    public class salarie
    {
        public salarie()
        {
            this.emploi = new System.Collections.Generic.HashSet<emploi>();
            this.cotisation_sal = new System.Collections.Generic.HashSet<cotisation_sal>();
        }

        public short sal_id { get; set; }
        public int sal_pers { get; set; }
        public string sal_situation { get; set; }
        public short sal_enfants { get; set; }
        public string sal_nom_jf { get; set; }
        public short sal_departement_naissance { get; set; }
        public string sal_commune_naissance { get; set; }
        public string sal_pays_naissance { get; set; }
        public string sal_nationalite { get; set; }
        public long sal_num_secu { get; set; }
        public System.DateTime sal_date_anciennete { get; set; }
        public decimal sal_conges { get; set; }
        public string sal_mode_reglement { get; set; }
        public string sal_actif { get; set; }
        public Nullable<short> sal_dif { get; set; }
        public string sal_code_pays_naissance { get; set; }

        public virtual personne personne { get; set; }
        public virtual System.Collections.Generic.ICollection<emploi> emploi { get; set; }
        public virtual System.Collections.Generic.ICollection<cotisation_sal> cotisation_sal { get; set; }
    }
}
