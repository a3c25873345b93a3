using Intel.DAL.Common.BinaryUtilities;
using Intel.DAL.Services.TargetState;
using Intel.DAL.Builders.Private.LogicalBuilders;

namespace Intel.DAL.Builders
{
  /// <summary>
  /// Selects whether a write is made persistent; the write overloads without this argument leave
  /// the choice to the builder.
  /// </summary>
  public enum EPersistance
  {
    TRANSIENT,
    PERSISTENT,
  }

  /// <summary>
  /// All Register Bus Builders should implement this interface
  /// </summary>
  public interface IBuilderRegBus
  {
    /// <summary>
    /// Sets which bus this register builder is for
    /// </summary>
    /// <param name="bus"></param>
    [SchemaGenerationFlags(true, false)]
    void SetRegBus(string bus);

    /// <summary>
    /// Sends register bus dummy command
    /// </summary>
    void ReadNop();

    /// <summary>
    /// Sends register bus dummy command
    /// </summary>
    [SchemaGenerationFlags(true, false)]
	void WriteNop(RegAddress regAddress, BitData data);
    
    /// <summary>
    /// Read the register using the register name
    /// </summary>
    /// <param name="register"></param>
    void Read(string register);

    /// <summary>
    /// Write to the register using the register name
    /// </summary>
    /// <param name="register"></param>
    /// <param name="data"></param>
    [SchemaGenerationFlags(true, false)]
    void Write(string register, BitData data);

    /// <summary>
    /// Same as Write(register, data), but the caller sets the persistence.
    /// </summary>
    [SchemaGenerationFlags(true, false)]
    void Write(string register, BitData data, EPersistance ePersistance);

    /// <summary>
    /// Read interface
    /// </summary>
    void Read(ulong address);

    /// <summary>
    /// Write interface
    /// </summary>
    [SchemaGenerationFlags(true, false)]
    void Write(ulong address, ulong data);

    /// <summary>
    /// Write interface with option to set persistence or not
    /// </summary>    
    [SchemaGenerationFlags(true, false)]
    void Write(ulong address, ulong data, EPersistance ePersistance);

    /*  address is mapped to bitdata */

    /// <summary>
    /// Read interface
    /// </summary>
    void Read(RegAddress regAddress);

    /// <summary>
    /// Write interface
    /// </summary>
    [SchemaGenerationFlags(true, false)]
    void Write(RegAddress regAddress, BitData data);

    /// <summary>
    /// Write interface with option to set persistence or not
    /// </summary>    
    [SchemaGenerationFlags(true, false)]
    void Write(RegAddress regAddress, BitData data, EPersistance ePersistance);

    /// <summary>
    /// ReadModifyWrite interface
    /// </summary>
    void ReadModifyWrite(
      ulong address, 
      ulong data, 
      ulong mask);

    /// <summary>
    /// ReadModifyWrite interface
    /// </summary>
    void ReadModifyWrite(
      RegAddress regAddress, 
      BitData data, 
      BitData mask
      );

    /// <summary>
    /// Is the RMW version - target and mask
    /// if not specified mask is FULL
    /// </summary>    
    /// <param name="data"></param>
    void ReadModifyWrite(
      string register, 
      BitData data, 
      BitData mask
      );

	/// <summary>
    /// Set polling Count in terms of number on iterations
    /// </summary>
    /// <param name="Count"></param>
    void SetPollingTimeoutCnt(
      ulong Count);

    /// <summary>
    /// Is the RMW version - target and mask
    /// if not specified mask is FULL
    /// </summary>    
    /// <param name="data"></param>
    void ReadWithPolling(
      string register,
      BitData data,
      BitData mask
      );

    /// <summary>
    /// ReadWithPolling interface
    /// </summary>
    void ReadWithPolling(
      RegAddress regAddress, 
      BitData data, 
      BitData mask
      );
    
    /// <summary>
    /// ReadWithPolling interface
    /// </summary>
    void ReadWithPolling(
      ulong address, 
      ulong data, 
      ulong mask);

    /// <summary>
    /// ReadWithPolling interface with compare
    /// </summary>
    void ReadWithPolling(
      ulong u64RegAddress, 
      ulong u64Data, 
      ulong u64Mask, 
      uint TimeOutValue);

    /// <summary>
    /// ReadWithPolling interface with compare
    /// </summary>
    void ReadWithPolling(
      RegAddress regAddress, 
      BitData bdData, 
      BitData bdMask, 
      uint TimeOutValue);

    /// <summary>
    /// ReadWithPolling interface with compare using string
    /// </summary>
    void ReadWithPolling(
      string strRegisterName,
      BitData bdData,
      BitData bdMask,
      uint TimeOutValue);

    /// <summary>
    /// Read interface using package
    /// </summary>
    void Read(
        TargetStatePackage TargetStatePackage);

    /// <summary>
    /// Write interface using package
    /// </summary>
    [SchemaGenerationFlags(true, false)]
    void Write(
        TargetStatePackage TargetStatePackage, 
        BitData bdWriteData);
  }
}
