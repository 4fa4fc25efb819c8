// Stand-in for the debugging helper of the Windows HID API wrappers. The form only constructs it.
namespace GenericHid
{
    internal sealed class Debugging
    {
    }
}
