// Stand-in for wgssSTU.IProtocolHelper, the base of the SDK's IProtocolHelper2 (a device helper):
// the code calls its members through IProtocolHelper2 only.
namespace wgssSTU
{
    public interface IProtocolHelper
    {
    }
}
