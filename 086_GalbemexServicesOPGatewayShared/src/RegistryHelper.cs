/*
 * Defines access-right masks for registry keys and flags that select parts of a security
 * descriptor.
 */
using Microsoft.Win32;
using System;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// Supported values to access registry keys in certain access rights, according to Microsoft documentation 
    /// </summary>
    public enum RegSAM
    {
        QueryValue = 0x0001,
        SetValue = 0x0002,
        CreateSubKey = 0x0004,
        EnumerateSubKeys = 0x0008,
        Notify = 0x0010,
        CreateLink = 0x0020,
        WOW64_32Key = 0x0200,
        WOW64_64Key = 0x0100,
        /// <summary>
        /// WOW64_Res is the bitwise OR of both view flags: 0x0100 | 0x0200 = 0x0300.
        /// </summary>
        WOW64_Res = 0x0300,
        Read = 0x00020019,
        Write = 0x00020006,
        /// <summary>
        /// Execute equals Read, so the two names cannot be told apart by value.
        /// </summary>
        Execute = 0x00020019,
        AllAccess = 0x000f003f
    }
    [Flags]
    internal enum SecurityInformation : uint
    {
        Owner = 0x00000001,
        Group = 0x00000002,
        Dacl = 0x00000004,
        Sacl = 0x00000008,
        ProtectedDacl = 0x80000000,
        ProtectedSacl = 0x40000000,
        UnprotectedDacl = 0x20000000,
        UnprotectedSacl = 0x10000000
    }
}
