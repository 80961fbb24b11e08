namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        // Champs lus par hq.ToContratTravail : le numéro d'emploi et la période du salarié.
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
