/*
 * Holds process-wide settings: file paths, a null-date value, a tax rate, the connection settings
 * read by every ClassBD construction, and a rental-duration calculation. Each Set method also
 * copies its value into ComptaPaye.Class_var, so both modules target the same database.
 */
using System;

namespace BraleZo.Autogest
{
    class Class_var
    {
        public static string logo_path = @"C:\autogest\logo_contrat.jpg";
        public static String FILE_ERR = @"C:\autogest\rapport_erreur_autogest.txt";
        public static string FILE_SERV = @"C:\autogest\serveur.txt";
        /// <summary>
        /// Day and month are both 01, so the parse gives the first of January whatever day-month
        /// order the culture uses.
        /// </summary>
        public static DateTime date_null = Convert.ToDateTime("01/01/1900");
        public static Decimal taux_tva = 0.085M;
        public static bool _renseigner_km = true;
        /// <summary>
        /// Version tag appended to error reports and shown in the main window's title.
        /// </summary>
        public static int Nversion_programme = 113;

        private static string _bd_type = "sql"; 
        private static string _serveur = @".";
        private static string _catalog = "autogest";
        private static string _instance = "sqlexpress2008";

		/// <summary>
		/// Rounds the interval to whole days and adds one when the minutes beyond that reach 120.
		/// For 2 days 2 h 30 min, 3030 − 2880 = 150, so the result is 3; for 2 days 1 h the
		/// leftover is 60, giving 2. A zero or negative interval gives 1.
		/// </summary>
		static public int calcul_duree(DateTime debloc, DateTime finloc)
		{
			int duree = 0;
			System.TimeSpan interv = finloc - debloc;
			if (Math.Round(interv.TotalMinutes, 0) - Math.Round(interv.TotalDays, 0) * 24 * 60 >= 120)
			{
				duree = (int)Math.Round(interv.TotalDays, 0) + 1;
			}
			else
			{
				duree = (int)Math.Round(interv.TotalDays, 0);
			}
			return duree = Math.Max(duree, 1);
		}

		public static void Set_type(string type)
        {
            _bd_type = type;
            ComptaPaye.Class_var.Set_type(type);
           
        }
        public static void Set_serveur(string serveur)
        {
            _serveur= serveur;
             ComptaPaye.Class_var.Set_serveur(serveur);
        }

        public static void Set_catalog(string catalog)
        {
            _catalog = catalog;
            ComptaPaye.Class_var.Set_catalog(catalog);
           
        }
        public static void Set_instance(string instance)
        {
            _instance = instance;
            ComptaPaye.Class_var.Set_instance(instance);
        }
        public static string Get_bd_type() { return _bd_type; }
        public static string Get_serveur() { return _serveur; }
        public static string Get_catalog() { return _catalog; } 
        public static string Get_instance() { return _instance; }
    }
}
