using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// Reads a queue's security descriptor through the Message Queuing runtime (mqrt.dll, Windows)
    /// and adds up the rights that its access-allowed entries give one account.
    /// </summary>
    internal static class MSMQSecurity
    {
        private const int DACL_SECURITY_INFORMATION = 4;
        private const int MQ_ERROR_SECURITY_DESCRIPTOR_TOO_SMALL = unchecked((int)0xC00E0023);
        private const byte ACCESS_ALLOWED_ACE_TYPE = 0;

        [DllImport("mqrt.dll", CharSet = CharSet.Unicode)]
        private static extern int MQGetQueueSecurity(string formatName, int securityInformation, IntPtr securityDescriptor, int length, out int lengthNeeded);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool GetSecurityDescriptorDacl(IntPtr securityDescriptor, out bool daclPresent, out IntPtr dacl, out bool daclDefaulted);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool GetAclInformation(IntPtr acl, ref ACL_SIZE_INFORMATION information, int length, ACL_INFORMATION_CLASS informationClass);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool GetAce(IntPtr acl, int aceIndex, out IntPtr ace);

        public static MQQUEUEACCESSMASK GetAccessMask(string formatName, SecurityIdentifier userSid)
        {
            // This first call passes no buffer and only learns the size needed; its result is
            // ignored.
            MQGetQueueSecurity(formatName, DACL_SECURITY_INFORMATION, IntPtr.Zero, 0, out int length);
            IntPtr descriptor = Marshal.AllocHGlobal(length);
            try
            {
                // The second call fills the buffer. Any non-zero result is treated as a failure.
                int result = MQGetQueueSecurity(formatName, DACL_SECURITY_INFORMATION, descriptor, length, out length);
                if (result != 0)
                    throw new InvalidOperationException(string.Format("MQGetQueueSecurity failed for {0}: 0x{1:X8}", formatName, result));
                if (!GetSecurityDescriptorDacl(descriptor, out bool present, out IntPtr dacl, out _) || !present)
                    return 0;
                var size = new ACL_SIZE_INFORMATION();
                GetAclInformation(dacl, ref size, Marshal.SizeOf(size), ACL_INFORMATION_CLASS.AclSizeInformation);
                MQQUEUEACCESSMASK mask = 0;
                for (int i = 0; i < size.AceCount; i++)
                {
                    GetAce(dacl, i, out IntPtr acePointer);
                    var ace = (ACCESS_ALLOWED_ACE)Marshal.PtrToStructure(acePointer, typeof(ACCESS_ALLOWED_ACE));
                    // Only access-allowed entries add rights; other entry types, deny included,
                    // are skipped and never subtract from the mask.
                    if (ace.Header.AceType != ACCESS_ALLOWED_ACE_TYPE)
                        continue;
                    // The SID begins at the SidStart field inside the entry, so its address is
                    // passed, not its value.
                    var sid = new SecurityIdentifier(acePointer + (int)Marshal.OffsetOf(typeof(ACCESS_ALLOWED_ACE), "SidStart"));
                    // Only entries for this exact SID count; rights given to groups the account is
                    // in are not added.
                    if (sid == userSid)
                        mask |= ace.Mask;
                }
                return mask;
            }
            finally
            {
                // The DACL and its entries live inside this buffer, so it is freed only after the
                // loop.
                Marshal.FreeHGlobal(descriptor);
            }
        }
    }
}
