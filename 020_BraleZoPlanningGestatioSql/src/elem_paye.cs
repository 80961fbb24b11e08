/*
 * Plain record of one employee's durations for a simulated period, built by Form_masse_sal after
 * each employee's rows and rescaled there when the period changes.
 */
using System;

namespace BraleZo.PlanningGestatioSql
{
	public class elem_paye
	{
		public TimeSpan nb_h = new TimeSpan(0, 0, 0);
		public TimeSpan h_dimat = new TimeSpan(0, 0, 0);
		public TimeSpan h_dimaprem = new TimeSpan(0, 0, 0);
		public TimeSpan h_nuit = new TimeSpan(0, 0, 0);
		public TimeSpan h_10 = new TimeSpan(0, 0, 0);
		public TimeSpan h_25 = new TimeSpan(0, 0, 0);
		public TimeSpan h_50 = new TimeSpan(0, 0, 0);
		public TimeSpan h_100 = new TimeSpan(0, 0, 0);
		public TimeSpan h_recup = new TimeSpan(0, 0, 0);
		/// <summary>
		/// Copies each argument into the field of the same name; the order is the one
		/// Form_masse_sal passes, total hours first and recovery last.
		/// </summary>
		public elem_paye(TimeSpan nb_h, TimeSpan h_dimat, TimeSpan h_dimaprem, TimeSpan h_nuit, TimeSpan h_10, TimeSpan h_25, TimeSpan h_50, TimeSpan h_100, TimeSpan h_recup)
		{
			this.nb_h = nb_h;
            this.h_dimaprem = h_dimaprem;
			this.h_dimat = h_dimat;
			this.h_nuit = h_nuit;
			this.h_10 = h_10;
			this.h_25 = h_25;
			this.h_50 = h_50;
			this.h_100 = h_100;
			this.h_recup = h_recup;
		}
	}
}
