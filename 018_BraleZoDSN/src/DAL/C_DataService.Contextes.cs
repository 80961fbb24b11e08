using System;

namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        // Champs que lisent les contextes de requête de C_DataService.ContextesPrevoyance.cs et C_DataService.Selections.cs.

        private sealed partial class SalarieContext
        {
            public Salarie salarie;
            public DateTime debutPeriode;
        }

        private sealed partial class hq
        {
            public short emp_id;
            public hqContexte azk;
        }

        private sealed class hqContexte
        {
            public PeriodePaye azj;
        }
    }
}
