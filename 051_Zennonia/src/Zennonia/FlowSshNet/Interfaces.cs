/*
 * Declares the option, operation, status and error enumerations and the callback delegate
 * signatures for SSH and SFTP transfers, listings and sessions. Every enum has a fixed uint value
 * for each member. The bool parameters and returns on the delegates carry MarshalAs U1, so when a
 * delegate is marshalled to native code each bool crosses as a single byte rather than the default
 * four-byte Win32 BOOL.
 */
using System;
using System.Runtime.InteropServices;

namespace Zennonia.FlowSshNet
{
    /// <summary>
    /// Text is 0x03, the union of AutoStd and AutoLf, so the low two bits choose the line-ending
    /// mode and the higher bits are separate options; for example, Text | Overwrite gives 0x23.
    /// Binary is zero, so HasFlag(Binary) is true for every value, and binary mode is found by
    /// masking with 0x03 and comparing to zero.
    /// </summary>
    [Flags]
    public enum TransferFlags: uint
    {
        Text = 0x03,
        Binary = 0x00,
        AutoStd = 0x02,
        AutoLf = 0x01,
        Resume = 0x10,
        Overwrite = 0x20,
        Move = 0x40,
        AutoMkDir = 0x80
    }

    /// <summary>
    /// Codes are grouped by hundreds: the 100s for remote steps, the 200s for local steps and the
    /// 300s for resume steps, with 150 and 0 outside those groups. ListOp uses the same numbers
    /// 100, 150 and 0.
    /// </summary>
    public enum TransferOp: uint
    {
        MakeRemoteDir = 100,
        ReadRemoteFile = 102,
        WriteRemoteFile = 103,
        OpenRemoteFile = 101,
        MakeLocalDir = 200,
        OpenLocalFile = 201,
        ReadLocalFile = 202,
        WriteLocalFile = 203,
        ResumeLocalFile = 300,
        ResumeRemoteFile = 301,
        ChannelNotOpen = 150,
        Exception = 0
    }

    public enum TextHint: uint
    {
        /// <summary>
        /// Bit 0 separates a guess from a known value, and bit 1 separates binary from text, so
        /// 0x03 is a guessed binary file.
        /// </summary>
        KnownText = 0x00,
        GuessedText = 0x01,
        KnownBinary = 0x02,
        GuessedBinary = 0x03
    }

    public enum ResumeErrCode: uint
    {
        TextMode = 0x01,
        FileSize = 0x02,
        Conversion = 0x03,
        Content = 0x04,
        FileSizeError =  0x05
    }

    public enum TaskState: uint
    {
        /// <summary>
        /// In decimal these are 100, 200 and 300.
        /// </summary>
        InProgress = 0x64,
        Completed = 0xC8,
        Failed = 0x12C
    }

    public enum SftpErrCode: uint
    {
        /// <summary>
        /// Codes run from 1 to 31 in order, and zero has no named member.
        /// </summary>
        Eof = 0x01,
        NoSuchFile = 0x02,
        PermissionDenied = 0x03,
        Failure = 0x04,
        BadMessage = 0x05,
        NoConnection = 0x06,
        ConnectionLost = 0x07,
        OpUnsupported = 0x08,
        InvalidHandle = 0x09,
        NoSuchPath = 0x0A,
        FileAlreadyExists = 0x0B,
        WriteProtect = 0x0C,
        NoMedia = 0x0D,
        NoSpaceOnFilesystem = 0x0E,
        QuotaExceeded = 0x0F,
        UnknownPrincipal = 0x10,
        LockConflict = 0x11,
        DirNotEmpty = 0x12,
        NotADirectory = 0x13,
        InvalidFilename = 0x14,
        LinkLoop = 0x15,
        CannotDelete = 0x16,
        InvalidParameter = 0x17,
        FileIsADirectory = 0x18,
        ByteRangeLockConflict = 0x19,
        ByteRangeLockRefused = 0x1A,
        DeletePending = 0x1B,
        FileCorrupt = 0x1C,
        OwnerInvalid = 0x1D,
        GroupInvalid = 0x1E,
        NoMatchingByteRangeLock = 0x1F
    }

    public enum ListOp: uint
    {
        ListDir = 100,
        ChannelNotOpen = 150,
        Exception = 0
    }

    public enum ProxyType: uint
    {
        /// <summary>
        /// None is zero, so a default ProxyType value means no proxy.
        /// </summary>
        None = 0x00,
        Socks4 = 0x01,
        Socks5 = 0x02,
        HttpConnect = 0x03
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool ListEventHandler(object sender, FileInfo[] fileInfos, [MarshalAs(UnmanagedType.U1)] bool endOfList);

    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool PasswordChangeEventHandler(object sender, PasswordChange passwordChange);

    public delegate void ProgressEventHandler(object sender, uint taskSpecificStep);

    public delegate void ProgressErrorEventHandler(object sender, uint taskSpecificStep, string auxInfo);

    public delegate void RealPathEventHandler(object sender, string realPath);

    public delegate void ReceiveEventHandler(
        object sender,
        [MarshalAs(UnmanagedType.U1)] bool stdErr,
        byte[] data,
        [MarshalAs(UnmanagedType.U1)] bool eof);

    public delegate void ReceiveErrorEventHandler(object sender);

    public delegate void SftpVersionEventHandler(object sender, uint version);

    public delegate void SshVersionEventHandler(object sender, string version);

    public delegate void StartEventHandler(object sender);

    public delegate void StatEventHandler(object sender, FileAttrs fileAttrs);

    public delegate void SuccessEventHandler(object sender);

    public delegate void SftpErrorEventHandler(object sender, SftpErr error);

    public delegate void TransferErrorEventHandler(object sender, TransferErr error);

    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool TransferEventHandler(
        object sender, [MarshalAs(UnmanagedType.U1)] bool done, TransferStat transferStat);
}
