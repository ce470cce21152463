/*
 * Sequential-layout structs and an enum that match the native Windows ACL and ACE layouts, so
 * their memory can be marshaled field by field.
 */
using System.Runtime.InteropServices;
namespace Galbemex.Services.OPGateway.Shared
{   
	// Structures
	[StructLayout(LayoutKind.Sequential)]
	internal struct ACCESS_ALLOWED_ACE
	{
	    public ACE_HEADER Header;
	    public MQQUEUEACCESSMASK Mask;
	    /// <summary>
	    /// Holds only the first four bytes of the SID; the rest of the SID follows in memory past
	    /// the end of this struct.
	    /// </summary>
	    public int SidStart;
	}
	[StructLayout(LayoutKind.Sequential)]
	internal struct ACL_SIZE_INFORMATION
	{
	    public uint AceCount;
	    public uint AclBytesInUse;
	    public uint AclBytesFree;
	}
	[StructLayout(LayoutKind.Sequential)]
	 internal struct ACE_HEADER
	{
	    public byte AceType;
	    public byte AceFlags;
	    public short AceSize;
	}
	 internal enum ACL_INFORMATION_CLASS
	{
	    AclRevisionInformation = 1,
	    /// <summary>
	    /// Implicitly 2, following AclRevisionInformation = 1, which is the value the native
	    /// information class uses.
	    /// </summary>
	    AclSizeInformation
	}
}
