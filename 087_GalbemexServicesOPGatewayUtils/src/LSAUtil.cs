/*
 * Grants and lists Windows LSA account rights through P/Invoke into advapi32. Both public
 * operations first resolve the account name to a SID by calling LookupAccountName twice: once to
 * learn the buffer sizes, once to fill the buffers. They then open the LSA policy with
 * LsaOpenPolicy and either add one right with LsaAddAccountRights or read all rights with
 * LsaEnumerateAccountRights. Each NTSTATUS result is mapped to a Win32 code with
 * LsaNtStatusToWinError, and any nonzero code is thrown as Win32Exception. String2LSAUS and
 * LSAUS2String convert between .NET strings and the counted LSA_UNICODE_STRING those calls
 * exchange.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace Galbemex.Services.OPGateway.Utils
{
    /// <summary>
    /// Utility used to set user rights
    /// </summary>
	public class LSAUtil
	{        
         #region Windows unmanaged objects
        /// <summary>
        /// Access-mask bits for LsaOpenPolicy. Each member is a single distinct bit from 0x1 up to
        /// 0x1000, so ORing all thirteen gives 0x1FFF, which is 8191.
        /// </summary>
        [Flags]
        private enum LSA_AccessPolicy : long
        {
            POLICY_VIEW_LOCAL_INFORMATION = 0x00000001L,
            POLICY_VIEW_AUDIT_INFORMATION = 0x00000002L,
            POLICY_GET_PRIVATE_INFORMATION = 0x00000004L,
            POLICY_TRUST_ADMIN = 0x00000008L,
            POLICY_CREATE_ACCOUNT = 0x00000010L,
            POLICY_CREATE_SECRET = 0x00000020L,
            POLICY_CREATE_PRIVILEGE = 0x00000040L,
            POLICY_SET_DEFAULT_QUOTA_LIMITS = 0x00000080L,
            POLICY_SET_AUDIT_REQUIREMENTS = 0x00000100L,
            POLICY_AUDIT_LOG_ADMIN = 0x00000200L,
            POLICY_SERVER_ADMIN = 0x00000400L,
            POLICY_LOOKUP_NAMES = 0x00000800L,
            POLICY_NOTIFICATION = 0x00001000L
        }

        /// <summary>
        /// Passed to LsaOpenPolicy by reference. Both call sites set every field except ObjectName
        /// to zero, and ObjectName keeps its default value.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct LSA_OBJECT_ATTRIBUTES
        {
            public IntPtr RootDirectory;
            public IntPtr SecurityDescriptor;
            public IntPtr SecurityQualityOfService;
            public LSA_UNICODE_STRING ObjectName;
            public uint Attributes;
            public uint Length;
        }

        /// <summary>
        /// Counted UTF-16 string. Length and MaximumLength are byte counts, not character counts,
        /// and Buffer is not required to end in a null character. That is why LSAUS2String copies
        /// exactly Length bytes instead of scanning for a terminator.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct LSA_UNICODE_STRING
        {
            public UInt16 Length;
            public UInt16 MaximumLength;
            public IntPtr Buffer;
        }
        
        public const int POLICY_VIEW_LOCAL_INFORMATION = 0x00000001;
        public const int POLICY_LOOKUP_NAMES = 0x00000800;

        /// <summary>
        /// Turns the NTSTATUS returned by the Lsa* calls into a Win32 error code, with 0 meaning
        /// success, so the result can be thrown directly as Win32Exception.
        /// </summary>
        [DllImport("advapi32.dll", PreserveSig = true, CharSet = CharSet.Unicode)]
        public static extern uint LsaNtStatusToWinError(long Status);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, PreserveSig = true, SetLastError = true)]
        public static extern bool ConvertStringSidToSid(string StringSid, out IntPtr pSid);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool LookupAccountName(string lpSystemName, string lpAccountName, IntPtr psid, ref int cbsid, StringBuilder domainName, ref int cbdomainLength, ref int use);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, PreserveSig = true)]
        public static extern uint LsaOpenPolicy(ref LSA_UNICODE_STRING SystemName, ref LSA_OBJECT_ATTRIBUTES ObjectAttributes, int DesiredAccess, out IntPtr PolicyHandle);

        /// <summary>
        /// On success, UserRights points to an LSA-allocated array of CountOfRights
        /// LSA_UNICODE_STRING entries, which GetRights reads one element at a time.
        /// </summary>
        [DllImport("advapi32.dll", PreserveSig = true, SetLastError = true)]
        public static extern long LsaEnumerateAccountRights(IntPtr PolicyHandle, IntPtr AccountSid, out IntPtr UserRights, out ulong CountOfRights);

        [DllImport("advapi32.dll", PreserveSig = true, SetLastError = true)]
        public static extern long LsaClose(IntPtr PolicyHandle);

        /// <summary>
        /// Takes an array of rights plus its element count; SetRight always passes a one-element
        /// array and a count of 1.
        /// </summary>
        [DllImport("advapi32.dll", PreserveSig = true, SetLastError = true)]
        private static extern long LsaAddAccountRights(IntPtr PolicyHandle, IntPtr AccountSid, LSA_UNICODE_STRING[] UserRights, long CountOfRights);

        [DllImport("advapi32")]
        public static extern void FreeSid(IntPtr pSid);

        [DllImport("kernel32.dll")]
        static extern int GetLastError();
        #endregion

        /// <summary>
        /// Sets a right for the given account
        /// </summary>
        /// <param name="accountName">The account name</param>
        /// <param name="privilegeName">The privilege name</param>
        /// <returns>0 if not errors occur</returns>
        public static long SetRight(string accountName, string privilegeName)
        {
            long cError = 0;
            IntPtr pSid = IntPtr.Zero;
            int cbsid = 0;
            StringBuilder sb = new StringBuilder();
            int cbdomainLength = 0;
            int use = 0;
            // Sizing call: pSid is zero and both sizes are 0, so the call fails but writes the
            // required SID and domain buffer sizes into cbsid and cbdomainLength, and its return
            // value is deliberately ignored.
            LookupAccountName(string.Empty, accountName, pSid, ref cbsid, sb, ref cbdomainLength, ref use);
            sb = new StringBuilder(cbdomainLength);
            // The SID buffer is allocated at exactly the size reported by the sizing call; the
            // second lookup writes the binary SID into it.
            pSid = Marshal.AllocHGlobal(cbsid);

            // A failure on this second call is a real lookup error, such as an unknown account,
            // and is raised with the thread's last Win32 error.
            if (!LookupAccountName(string.Empty, accountName, pSid, ref cbsid, sb, ref cbdomainLength, ref use))
            {
                cError = GetLastError();
                throw new Win32Exception((int)cError);
            }

            LSA_UNICODE_STRING systemName = new LSA_UNICODE_STRING();
            IntPtr hPolicy = IntPtr.Zero;
            LSA_OBJECT_ATTRIBUTES oa = new LSA_OBJECT_ATTRIBUTES()
            {
                Length = 0,
                RootDirectory = IntPtr.Zero,
                Attributes = 0,
                SecurityDescriptor = IntPtr.Zero,
                SecurityQualityOfService = IntPtr.Zero
            };
            // 8191 is 0x1FFF, every LSA_AccessPolicy bit at once, the same mask that GetRights
            // builds by naming each flag.
            cError = LsaNtStatusToWinError(LsaOpenPolicy(ref systemName, ref oa, (int)8191, out hPolicy));

            if (cError != 0)
            {
                throw new Win32Exception((int)cError);
            }

            // The privilege name is wrapped into a single LSA_UNICODE_STRING element, matching the
            // count of 1 passed below.
            LSA_UNICODE_STRING[] userRight = new LSA_UNICODE_STRING[1];
            userRight[0] = String2LSAUS(privilegeName);

            cError = LsaNtStatusToWinError(LsaAddAccountRights(hPolicy, pSid, userRight, 1));
            if (cError != 0)
            {
                throw new Win32Exception((int)cError);
            }
            // Free memory
            LsaClose(hPolicy);
            Marshal.FreeHGlobal(pSid);
            // Every nonzero code has already thrown by this point, so whenever this method returns
            // normally it returns 0.
            return cError;
        }
        /// <summary>
        /// Convert a string into LSAUnicodeString
        /// </summary>
        /// <param name="myString">The string to convert</param>
        /// <returns>A <see cref="LSAUtil"/>.LSA_UNICODE_STRING</returns>
        public static LSA_UNICODE_STRING String2LSAUS(string myString)
        {
            LSA_UNICODE_STRING lsaus = new LSA_UNICODE_STRING();
            lsaus.Buffer = Marshal.StringToHGlobalUni(myString);
            // Length excludes the terminator and MaximumLength includes it; a 5-character name
            // gives Length 10 and MaximumLength 12. Buffer comes from StringToHGlobalUni and is
            // unmanaged memory that outlives this call.
            lsaus.Length = (ushort)(myString.Length * 2);
            lsaus.MaximumLength = (ushort)((myString.Length + 1) * 2);
            return lsaus;
        }

        /// <summary>
        /// Convert a LSAUnicodeString into a string
        /// </summary>
        /// <param name="lsaus">LSAUnicodeString to convert</param>
        /// <returns>System.String</returns>
        public static string LSAUS2String(LSA_UNICODE_STRING lsaus)
        {
            // Length is in bytes, so dividing by sizeof(char), which is 2, gives the character
            // count; Length 10 copies 5 characters out of Buffer.
            char[] charArray = new char[lsaus.Length / sizeof(char)];
            Marshal.Copy((IntPtr)lsaus.Buffer, charArray, 0, lsaus.Length / sizeof(char));
            return new string(charArray);
        }

        /// <summary>
        /// Gets a list with all user rights
        /// </summary>
        /// <param name="accountName">The account name</param>
        /// <returns>A System.Collections.Generic.List</returns>
        public static List<string> GetRights(string accountName)
        {
            long cError = 0;
            IntPtr pSid = IntPtr.Zero;
            int cbsid = 0;
            StringBuilder sb = new StringBuilder();
            int cbdomainLength = 0;
            int use = 0;
            // Same two-call pattern as SetRight: this first call only reports cbsid and
            // cbdomainLength, so its result is ignored.
            LookupAccountName(String.Empty, accountName, pSid, ref cbsid, sb, ref cbdomainLength, ref use);
            sb = new StringBuilder(cbdomainLength);
            pSid = Marshal.AllocHGlobal(cbsid);
            if (!LookupAccountName(String.Empty, accountName, pSid, ref cbsid, sb, ref cbdomainLength, ref use))
            {
                cError = GetLastError();
                throw new Win32Exception((int)cError);
            }
            LSA_UNICODE_STRING systemName = new LSA_UNICODE_STRING();
            // The OR of all thirteen flags is 0x1FFF, the same numeric mask SetRight passes as the
            // literal 8191.
            int Access = (int)(
                             LSA_AccessPolicy.POLICY_LOOKUP_NAMES |
                             LSA_AccessPolicy.POLICY_VIEW_LOCAL_INFORMATION |
                             LSA_AccessPolicy.POLICY_VIEW_AUDIT_INFORMATION |
                             LSA_AccessPolicy.POLICY_SET_AUDIT_REQUIREMENTS |
                             LSA_AccessPolicy.POLICY_AUDIT_LOG_ADMIN |
                             LSA_AccessPolicy.POLICY_GET_PRIVATE_INFORMATION |
                             LSA_AccessPolicy.POLICY_TRUST_ADMIN |
                             LSA_AccessPolicy.POLICY_CREATE_ACCOUNT |
                             LSA_AccessPolicy.POLICY_CREATE_SECRET |
                             LSA_AccessPolicy.POLICY_CREATE_PRIVILEGE |
                             LSA_AccessPolicy.POLICY_SET_DEFAULT_QUOTA_LIMITS |
                             LSA_AccessPolicy.POLICY_SERVER_ADMIN |
                             LSA_AccessPolicy.POLICY_NOTIFICATION
                             );
            IntPtr lsaHandle = (IntPtr)0;
            LSA_OBJECT_ATTRIBUTES OA = new LSA_OBJECT_ATTRIBUTES()
            {
                Length = 0,
                RootDirectory = IntPtr.Zero,
                Attributes = 0,
                SecurityDescriptor = IntPtr.Zero,
                SecurityQualityOfService = IntPtr.Zero
            };
            cError = LsaNtStatusToWinError(LsaOpenPolicy(ref systemName, ref OA, Access, out lsaHandle));
            if (cError != 0)
            {
                throw new Win32Exception((int)cError);
            }
            IntPtr rightsPtr;
            ulong rightsCount = 0;
            // rightsPtr receives an LSA-owned array of rightsCount LSA_UNICODE_STRING entries.
            cError = LsaNtStatusToWinError(LsaEnumerateAccountRights(lsaHandle, pSid, out rightsPtr, out rightsCount));
            if (cError == 2)
            {
                // ERROR_FILE_NOT_FOUND: the account holds no explicit rights
                cError = 0;
                rightsCount = 0;
            }
            if (cError != 0)
            {
                throw new Win32Exception((int)cError);
            }
            LSA_UNICODE_STRING lusItem = new LSA_UNICODE_STRING();
            List<string> privileges = new List<string>();
            // When rightsCount is 0, including the no-explicit-rights case mapped above, the loop
            // is skipped and an empty list is returned.
            for (ulong i = 0; i < rightsCount; i++)
            {
                // Element i sits at rightsPtr + i * Marshal.SizeOf(LSA_UNICODE_STRING). With
                // 8-byte pointers the struct is 16 bytes (two UInt16 fields, padding, then the
                // IntPtr), so i = 2 is read at byte offset 32.
                lusItem = (LSA_UNICODE_STRING)Marshal.PtrToStructure(new IntPtr(rightsPtr.ToInt64() + ((long)i * (long)Marshal.SizeOf(lusItem))), lusItem.GetType());
                string privilegeString = LSAUS2String(lusItem);
                privileges.Add(privilegeString);
            }

            // Free memory
            LsaClose(lsaHandle);
            Marshal.FreeHGlobal(pSid);
            return privileges;
        }
	}
}
