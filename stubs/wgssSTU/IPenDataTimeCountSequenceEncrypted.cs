// Stand-in for wgssSTU.IPenDataTimeCountSequenceEncrypted, an encrypted pen report of the Wacom
// STU SDK (a device): it only types an event handler's argument, whose members the code never reads.
namespace wgssSTU
{
    public interface IPenDataTimeCountSequenceEncrypted
    {
    }
}
