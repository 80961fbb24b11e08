namespace BraleZo.DSN
{
    // Types génériques des requêtes de jointure (paires et n-uplets de lignes) : chacun porte
    // les noms de champs que ses appelants lisent.

    /// <summary>Paire (arrêt, salarié).</summary>
    public sealed class PaireArretSalarie<TA, TL>
    {
        public TA a;
        public TL l;

        public PaireArretSalarie(TA a, TL l)
        {
            this.a = a;
            this.l = l;
        }
    }

    /// <summary>Paire (ligne jointe, envoi).</summary>
    public sealed class PaireLigneEnvoi<TA, TEn>
    {
        public TA a;
        public TEn en;

        public PaireLigneEnvoi(TA a, TEn en)
        {
            this.a = a;
            this.en = en;
        }
    }

    /// <summary>Paire (valeur, libellé) d'une énumération.</summary>
    public sealed class ValeurLibelle<TId, TNom>
    {
        public TId Id;
        public TNom Nom;

        public ValeurLibelle(TId id, TNom nom)
        {
            Id = id;
            Nom = nom;
        }
    }

    /// <summary>Ligne de cotisation salarié réduite aux numéros, heures et salaire de base.</summary>
    public sealed class LigneCotisationSalarie<TSala, TPaye, TEmploi, THeures, TSalaire>
    {
        public TSala cotsal_num_sala;
        public TPaye cotsal_num_paye;
        public TEmploi cotsal_num_emploi;
        public THeures cotsal_heures_base;
        public TSalaire cotsal_salaire_base;
    }

    /// <summary>Paire (cotisation, emploi).</summary>
    public sealed class PaireCotisationEmploi<TC, TE>
    {
        public TC c;
        public TE e;
    }

    /// <summary>Paire ((cotisation, emploi), catégorie d'emploi).</summary>
    public sealed class PaireEmploiCategorie<TRi, TCe>
    {
        public TRi cotisationEmploi;
        public TCe ce;

        public TRi CotisationEmploi()
        {
            return cotisationEmploi;
        }
    }

    /// <summary>Paire (emploi et catégorie, contrat).</summary>
    public sealed class PaireEmploiContrat<TPh, TCo>
    {
        public TPh emploiCategorie;
        public TCo co;

        public TPh EmploiCategorie()
        {
            return emploiCategorie;
        }
    }

    /// <summary>Élément de paye lu pour une prime.</summary>
    public sealed class ElementPayePrime<TRub, TMontant, TDebut, TFin, TSala, TEmploi, TNbh, TLibelle, TDebutContrat>
    {
        public TRub rub;
        public TMontant Montant;
        public TDebut DateDebut;
        public TFin DateFin;
        public TSala NumeroSalarie;
        public TEmploi NumeroEmploi;
        public TNbh Nbh;
        public TLibelle libelle;
        public TDebutContrat debutcontrat;
    }

    /// <summary>Ligne de retraite complémentaire : taux et forfaits, puis libellés et codes.</summary>
    public sealed class LigneRetraiteComplementaire<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14>
    {
        public T1 rc_pourc_A;
        public T2 rc_pourc_B;
        public T3 rc_pourc_C;
        public T4 rc_forfait;
        public T5 rc_pourc_A_sal;
        public T6 rc_pourc_B_sal;
        public T7 rc_pourc_C_sal;
        public T8 rc_forfait_sal;
        public T9 rc_libelle;
        public T10 rc_organisme;
        public T11 rc_reference_contrat;
        public T12 rc_code_organisme;
        public T13 rc_code_delegataire_gestion;
        public T14 rc_obligatoire;
    }

    /// <summary>Paire (agent, code postal).</summary>
    public sealed class PaireAgentCodePostal<TS, TCp>
    {
        public TS s;
        public TCp cp;
    }
}
