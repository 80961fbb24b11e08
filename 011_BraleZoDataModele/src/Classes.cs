/*
 * Declares an empty internal class with no members or behaviour.
 */
namespace BraleZo.Data.Modele
{
    class Classes
    {
    }
}
