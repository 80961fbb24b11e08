// Stand-in for wgssSTU.IInformation, the Wacom STU SDK's description of a pad (a device): the
// code only keeps it, it reads none of its members.
namespace wgssSTU
{
    public interface IInformation
    {
    }
}
