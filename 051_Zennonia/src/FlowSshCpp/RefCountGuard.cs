/*
 * Releases a four-byte guard slot: a non-null RefCountable pointer stored in it is passed to
 * Module1.bku, then the slot is zeroed, so a repeated release skips the call.
 */
namespace FlowSshCpp;

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits((ushort)0x40)]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct RefCountGuard
{
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe static void ReleaseGuard(FlowSshCpp.RefCountGuard* guard)
    {
        global::RefCountable* target;
        target = *(global::RefCountable**)guard;
        if (target != null)
        {
            Module1.bku(target);
        }
        *(int*)guard = 0;
    }
}
