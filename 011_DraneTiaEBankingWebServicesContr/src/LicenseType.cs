/*
 * Defines licence kinds as bit flags. Some members are built from the single-bit ones.
 */
using System;
using System.Runtime.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts_2019_05
{
    /// <summary>
    /// <br/><b>TYPE CAN ONLY BE ADDED BUT MAY NOT BE ALTERED</b>
    /// </summary>
    [DataContract(Namespace = ContractNamespaces.Root), Flags]
    public enum LicenseType
    {
        [EnumMember]
        NotSupported = 0,

        /// <summary>
        /// Windows is NeedsActivation plus 0x1, and Go is SharedInstallation plus Online plus 0x2.
        /// Asp and Ccb are NeedsActivation plus Online, plus 0x4 or 0x8 respectively.
        /// </summary>
        [EnumMember]
        Windows = 0x1001,

        [EnumMember]
        Go = 0x6002,

        [EnumMember]
        Asp = 0x5004,

        [EnumMember]
        Ccb = 0x5008,

        [EnumMember]
        Generic = 0x800,
        
        [EnumMember]
        NeedsActivation = 0x1000,

        [EnumMember]
        SharedInstallation = 0x2000,

        [EnumMember]
        Online = 0x4000
    }
}
