namespace Intel.DAL.Common.BinaryUtilities
{
  /// <summary>
  /// A value held in a given number of bits
  /// </summary>
  public class BitData
  {
    private uint u32NumBits;
    private ulong u64Value;

    /// <summary>
    /// Holds the low u32NumBits bits of u64Value
    /// </summary>
    public BitData(uint u32NumBits, ulong u64Value)
    {
      this.u32NumBits = u32NumBits;
      this.u64Value = u32NumBits < 64 ? u64Value & ((1UL << (int)u32NumBits) - 1) : u64Value;
    }

    /// <summary>
    /// 0x and the value in hex, with as many digits as the width needs
    /// </summary>
    public override string ToString()
    {
      return "0x" + this.u64Value.ToString("X" + ((this.u32NumBits + 3) / 4));
    }
  }
}
