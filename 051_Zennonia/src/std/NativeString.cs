/*
 * Helpers for a 28-byte native string record. InitializeFrom first resets the target, writing 7 at
 * offset 20, 0 at offset 16 and a zero 16-bit value at offset 0, then fills it from the source
 * through Module1.apb; ReleaseStorage passes the 32-bit value at offset 0 to Module1.delete only
 * when offset 20 holds 8 or more, then applies the same reset.
 */
namespace std;

[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits((ushort)0x40)]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct NativeString
{
    [System.Runtime.CompilerServices.SpecialName]
    public unsafe static void InitializeFrom(std.NativeString* target, std.NativeString* source)
    {
        *(int*)((nint)target + 20) = 7;
        *(int*)((nint)target + 16) = 0;
        *(short*)target = 0;
        Module1.apb(target, source, 0, uint.MaxValue);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public unsafe static void ReleaseStorage(std.NativeString* target)
    {
        if ((uint)8 <= (uint)(*(int*)((nint)target + 20)))
        {
            Module1.delete(*(int*)target);
        }
        *(int*)((nint)target + 20) = 7;
        *(int*)((nint)target + 16) = 0;
        *(short*)target = 0;
    }
}
