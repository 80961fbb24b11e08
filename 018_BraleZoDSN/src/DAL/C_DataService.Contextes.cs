/*
 * Declares the state that nested query helpers capture: an employee with its period start, and a
 * job id linked to a pay-period context.
 */
using System;

namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        // Champs que lisent les contextes de requête de C_DataService.ContextesPrevoyance.cs et C_DataService.Selections.cs.

        private sealed partial class SalarieContext
        {
            public Salarie salarie;
            /// <summary>
            /// Copied as the affiliation date of each health-insurance affiliation built from this
            /// context.
            /// </summary>
            public DateTime debutPeriode;
        }

        private sealed partial class EmploiSelection
        {
            public short emp_id;
            public EmploiSelectionContexte contexte;
        }

        private sealed class EmploiSelectionContexte
        {
            public PeriodePaye periode;
        }
    }
}
