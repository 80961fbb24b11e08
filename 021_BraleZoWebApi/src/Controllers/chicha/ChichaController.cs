/*
 * Declares an empty controller class with no members or behaviour.
 */
namespace BraleZo.WebApi.Controllers.chicha
{
    public class ChichaController
    {
    }
}
