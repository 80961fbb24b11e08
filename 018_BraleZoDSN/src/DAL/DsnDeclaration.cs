/*
 * Adds deposit and status details to DSN_Declaration and lets callers build one from the nature
 * and type given as text.
 */
using System;

using static BraleZo.DSN.Classe.C_Enum;

namespace BraleZo.DSN.DAL
{
    public class DsnDeclaration : DSN_Declaration
    {
        public string Depot { get; set; }
        public string Siret { get; set; }
        public ENatureDeclaration Nature_Declaration { get; set; }
        public string Nature_Declaration_Description { get; set; }
        public ETypeDeclaration Type_Declaration { get; set; }
        public string Type_Declaration_Description { get; set; }
        public ECodeEnvoiFichier CodeEnvoiFichier { get; set; }
        public string CodeEnvoiFichierDescription { get; set; }
        public string DateHeureDepot { get; set; }
        public DateTime? DateEnregistrement { get; set; }

        /// <summary>
        /// Leaves both enums at their zero value, which may not be a named member.
        /// </summary>
        public DsnDeclaration() { }
        public DsnDeclaration(string natureDeclaration, string typeDeclaration)
        {
            // Enum.Parse is case-sensitive here. It throws ArgumentNullException on null and
            // ArgumentException on an unknown name, while a numeric string such as "99" is
            // accepted even if no member has that value.
            this.Nature_Declaration = (ENatureDeclaration)Enum.Parse(typeof(ENatureDeclaration), natureDeclaration);
            this.Type_Declaration = (ETypeDeclaration)Enum.Parse(typeof(ETypeDeclaration), typeDeclaration);
        }
    }
}
