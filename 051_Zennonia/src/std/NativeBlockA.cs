/*
 * Native-layout struct whose CopyFrom has an empty body, so a call leaves both blocks unchanged.
 */
namespace std;

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits((ushort)0x40)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlockA
{
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe static void CopyFrom(std.NativeBlockA* target, std.NativeBlockA* source)
    {
    }
}
