/*
 * Contract for a consistency check that appends errors to a shared StringBuilder.
 */
using System.Text;

namespace BraleZo.DSN.Classe
{
    public interface ISousGroupe
    {
        void ControlerCoherence(
            ref StringBuilder listErreur,
            C_DeclarationSocialeNominative dSn);
    }
}
