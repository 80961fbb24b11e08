namespace BraleZo.GestionCommerciale.divers.correctifs
{
    /// <summary>
    /// Ruban "Corr stock kimt 30 06 13" : correction du stock d'un client (Veldavan) au
    /// 30/06/2013. Correction ponctuelle faite pour un client et une date ; son travail ne se lit
    /// nulle part dans le code : la fenêtre n'agit pas.
    /// </summary>
    public class Form_corr_veldavan_300613 : depannage.Form_depannage_vide
    {
        public Form_corr_veldavan_300613()
            : base("Correction stock VELDAVAN au 30/06/2013")
        {
        }
    }

    /// <summary>
    /// Ruban "Correction ori" : correction ponctuelle dont ni le nom ni le code voisin ne disent
    /// ce qu'elle corrigeait : la fenêtre n'agit pas.
    /// </summary>
    public class Form_corr_ori : depannage.Form_depannage_vide
    {
        public Form_corr_ori()
            : base("Correction ori")
        {
        }
    }
}
