/*
 * Checks how RegParameter is built and copied. A BitData argument is kept as the same object, a
 * ulong becomes 64-bit data, and text leaves no BitData and reads as REG_STRING. The copy
 * constructor and Clone both give new objects that share the BitData and keep eFillerType.
 */
using Intel.DAL.Builders;
using Intel.DAL.Common.BinaryUtilities;
using Xunit;

namespace Tests
{
  public class RegParameterTests
  {
    [Fact]
    public void DescribesDataOrTextAndChangesType()
    {
      BitData bdMask = new BitData(16, 0xFF00);
      RegParameter fromBits = new RegParameter("mask", bdMask);
      RegParameter fromValue = new RegParameter("addr", 0x1234UL);
      RegParameter fromText = new RegParameter("port", "p7");

      Assert.Same(bdMask, fromBits.bdParamValue);
      Assert.Equal(ERegParamType.REG_DATA, fromBits.GetParamType());
      Assert.Equal("0x0000000000001234", fromValue.bdParamValue.ToString());
      Assert.Equal(ERegParamType.REG_DATA, fromValue.GetParamType());
      Assert.Equal("p7", fromText.strParameter);
      Assert.Null(fromText.bdParamValue);
      Assert.Equal(ERegParamType.REG_STRING, fromText.GetParamType());

      // SetRegParamType changes the reported type but leaves the stored text as it was.
      fromText.SetRegParamType(ERegParamType.REG_DATA);
      Assert.Equal(ERegParamType.REG_DATA, fromText.GetParamType());
      Assert.Equal("p7", fromText.strParameter);
    }

    [Fact]
    public void CopyAndCloneShareTheBitDataAndKeepTheFillerType()
    {
      RegParameter param = new RegParameter();
      // Filling through BuilderInit marks the parameter BUILDER_DEFINED, while the two-argument
      // constructors give USER_DEFINED. The last two asserts check that USER_DEFINED also survives
      // copying.
      param.BuilderInit("addr", new BitData(32, 0x10));
      RegParameter userParam = new RegParameter("port", "p7");

      foreach (RegParameter copy in new[] { new RegParameter(param), param.Clone() })
      {
        Assert.NotSame(param, copy);
        // The check is Same, not Equal, so both copies point at the one BitData object.
        Assert.Same(param.bdParamValue, copy.bdParamValue);
        Assert.Equal("addr", copy.strRegParameter);
        Assert.Equal(ERegParamType.REG_DATA, copy.GetParamType());
        Assert.Equal(EDefinitionType.BUILDER_DEFINED, copy.eFillerType);
      }
      Assert.Equal(EDefinitionType.USER_DEFINED, new RegParameter(userParam).eFillerType);
      Assert.Equal(EDefinitionType.USER_DEFINED, userParam.Clone().eFillerType);
    }
  }
}
