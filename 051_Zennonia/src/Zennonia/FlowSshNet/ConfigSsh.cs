/*
 * Holds one byte per SSH algorithm for key exchange, host key, encryption, MAC and compression,
 * sets defaults in each constructor, and copies the bytes into the matching native struct. Each
 * ToFlowCpp writes the bytes at fixed offsets from the start of the struct and returns the same
 * pointer, so the native layout and these offsets must stay in step.
 */
using std;


namespace Zennonia.FlowSshNet {
  public sealed class KeyExchangeAlgs {

    public byte EcdhSecp256k1;
    public byte EcdhNistp512;
    public byte EcdhNistp384;
    public byte EcdhNistp256;
    public byte DhGexSha256;
    public byte DhGexSha1;
    public byte DhG14Sha1;
    public byte DhG1Sha1;

    /// <summary>
    /// With these defaults, ToFlowCpp writes 1 at offsets 0–3 and 6, and 0 at offsets 4, 5 and 7.
    /// </summary>
    public KeyExchangeAlgs () {

      EcdhSecp256k1 = 1;
      EcdhNistp512  = 1;
      EcdhNistp384  = 1;
      EcdhNistp256  = 1;
      DhGexSha256   = 0;
      DhGexSha1     = 0;
      DhG14Sha1     = 1;
      DhG1Sha1      = 0;
    }

    /// <summary>
    /// Offsets follow declaration order, from EcdhSecp256k1 at 0 to DhG1Sha1 at 7. Reordering a
    /// field or a write changes which native flag receives each value.
    /// </summary>
    internal unsafe FlowSshCpp.KeyExchangeAlgs* ToFlowCpp (FlowSshCpp.KeyExchangeAlgs* x) {
      *(byte*)x = EcdhSecp256k1;
      *((byte*)x + 1) = EcdhNistp512;
      *((byte*)x + 2) = EcdhNistp384;
      *((byte*)x + 3) = EcdhNistp256;
      *((byte*)x + 4) = DhGexSha256;
      *((byte*)x + 5) = DhGexSha1;
      *((byte*)x + 6) = DhG14Sha1;
      *((byte*)x + 7) = DhG1Sha1;
      return x;
    }
  }

  public sealed class HostKeyAlgs  {

    public byte RsaSha2_512;
    public byte RsaSha2_256;
    public byte EcdsaSecp256k1;
    public byte EcdsaNistp521;
    public byte EcdsaNistp384;
    public byte EcdsaNistp256;
    public byte SshRsa;
    public byte SshDss;

    /// <summary>
    /// RsaSha2_512 and RsaSha2_256 are not assigned and keep the byte default of 0, so offsets 0
    /// and 1 start at 0 and offsets 2–7 start at 1.
    /// </summary>
    public HostKeyAlgs () {

      EcdsaSecp256k1 = 1;
      EcdsaNistp521  = 1;
      EcdsaNistp384  = 1;
      EcdsaNistp256  = 1;
      SshRsa         = 1;
      SshDss         = 1;
    }

    /// <summary>
    /// Offsets 0 to 7 follow the declaration order, from RsaSha2_512 to SshDss.
    /// </summary>
    internal unsafe FlowSshCpp.HostKeyAlgs* ToFlowCpp (FlowSshCpp.HostKeyAlgs* x) {
      *(byte*)x = RsaSha2_512;
      *((byte*)x + 1) = RsaSha2_256;
      *((byte*)x + 2) = EcdsaSecp256k1;
      *((byte*)x + 3) = EcdsaNistp521;
      *((byte*)x + 4) = EcdsaNistp384;
      *((byte*)x + 5) = EcdsaNistp256;
      *((byte*)x + 6) = SshRsa;
      *((byte*)x + 7) = SshDss;
      return x;
    }
  }

  public sealed class EncryptionAlgs  {

    public byte Aes256Gcm;
    public byte Aes128Gcm;
    public byte Aes256Ctr;
    public byte Aes192Ctr;
    public byte Aes128Ctr;
    public byte TripleDesCtr;
    public byte Aes256Cbc;
    public byte Aes192Cbc;
    public byte Aes128Cbc;
    public byte TripleDesCbc;

    /// <summary>
    /// Assignments run in a different order from the declarations, but only the values matter:
    /// Aes256Gcm through TripleDesCtr (offsets 0–5) start at 1, and the four Cbc modes (offsets
    /// 6–9) start at 0.
    /// </summary>
    public EncryptionAlgs () {

      TripleDesCtr   = 1;
      Aes128Ctr      = 1;
      Aes192Ctr      = 1;
      Aes256Ctr      = 1;
      Aes128Gcm      = 1;
      Aes256Gcm      = 1;
      TripleDesCbc   = 0;
      Aes128Cbc      = 0;
      Aes192Cbc      = 0;
      Aes256Cbc      = 0;
    }

    internal unsafe FlowSshCpp.EncryptionAlgs* ToFlowCpp (FlowSshCpp.EncryptionAlgs* x) {
      *(byte*)x = Aes256Gcm;
      *((byte*)x + 1) = Aes128Gcm;
      *((byte*)x + 2) = Aes256Ctr;
      *((byte*)x + 3) = Aes192Ctr;
      *((byte*)x + 4) = Aes128Ctr;
      *((byte*)x + 5) = TripleDesCtr;
      *((byte*)x + 6) = Aes256Cbc;
      *((byte*)x + 7) = Aes192Cbc;
      *((byte*)x + 8) = Aes128Cbc;
      *((byte*)x + 9) = TripleDesCbc;
      return x;
    }
  }

  public sealed class MacAlgs {

    public byte HmacSha2_256;
    public byte HmacSha1;

    public MacAlgs () {

      HmacSha1     = 1;
      HmacSha2_256 = 1;
    }

    /// <summary>
    /// HmacSha2_256 goes to offset 0 and HmacSha1 to offset 1.
    /// </summary>
    internal unsafe FlowSshCpp.MacAlgs* ToFlowCpp (FlowSshCpp.MacAlgs* x) {
      *(byte*)x = HmacSha2_256;
      *((byte*)x + 1) = HmacSha1;
      return x;
    }
  }

  public sealed class CompressionAlgs  {

    public byte Zlib;
    public byte None;

    public CompressionAlgs () {

      Zlib = 0;
      None = 1;
    }

    /// <summary>
    /// Unlike the other classes, the offsets do not follow declaration order: None is written at
    /// offset 0 and Zlib at offset 1.
    /// </summary>
    internal unsafe FlowSshCpp.CompressionAlgs* ToFlowCpp (FlowSshCpp.CompressionAlgs* x) {
      *((byte*)x + 1) = Zlib;
      *(byte*)x = None;
      return x;
    }
  }

}
