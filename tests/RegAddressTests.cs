/*
 * Drives RegAddress only through its public calls. Parameter names must be unique, while the GP
 * list keeps duplicates in order. FlushParameters clears only the named parameters, and lookups of
 * absent names throw ParameterIsNotPresentException. The register name comes from the name
 * parameter, which ToString leaves out. The copy constructor gets its own collections but shares
 * the RegParameter objects.
 */
using System;
using System.Collections.Generic;

using Intel.DAL.Builders;
using Intel.DAL.Common.BinaryUtilities;
using Xunit;

namespace Tests
{
  public class RegAddressTests
  {
    [Fact]
    public void ComposesParametersAndGPList()
    {
      RegAddress regAddress = new RegAddress("sv");
      regAddress.AddParameter(new RegParameter("addr", 0x1234UL));
      // A second addr is rejected even though its value is text, so uniqueness is by name alone.
      Assert.Throws<ArgumentException>(() => regAddress.AddParameter(new RegParameter("addr", "x")));

      regAddress.AddGPParameter("rg1");
      regAddress.AddGPParameter("rg2");
      // Adding rg1 again appends it instead of being ignored, so the GP list is a sequence, not a
      // set.
      regAddress.AddGPParameter("rg1");
      Assert.Equal(new List<string> { "rg1", "rg2", "rg1" }, regAddress.GetGPParemeter());

      regAddress.FlushParameters();
      Assert.Empty(regAddress.GetRegParameters());
      // FlushParameters leaves the GP list alone, so all three entries survive.
      Assert.Equal(3, regAddress.GetGPParemeter().Count);
    }

    [Fact]
    public void LooksParametersUpByName()
    {
      RegAddress regAddress = new RegAddress("sv");
      RegParameter port = new RegParameter("port", "p7");
      regAddress.AddParameter(port);

      Assert.Same(port, regAddress.GetParameterValue("port"));
      Assert.Equal(ERegParamType.REG_STRING, regAddress.GetParameterType("port"));
      Assert.Contains("'lane'", Assert.Throws<ParameterIsNotPresentException>(
        () => regAddress.GetParameterValue("lane")).Message);
      // An empty name counts as just another absent name, not as an argument error.
      Assert.Throws<ParameterIsNotPresentException>(() => regAddress.GetParameterType(""));
    }

    [Fact]
    public void RegisterNameIsTheNameParameterText()
    {
      RegAddress regAddress = new RegAddress("sv");
      Assert.Null(regAddress.GetRegisterName());

      regAddress.AddParameter(new RegParameter("name", "status_reg"));
      Assert.Equal("status_reg", regAddress.GetRegisterName());
    }

    [Fact]
    public void PrintsBusAndParametersButName()
    {
      RegAddress regAddress = new RegAddress("dfx");
      regAddress.AddParameter(new RegParameter("name", "status_reg"));
      regAddress.AddParameter(new RegParameter("addr", 0x1234UL));
      // A width of 16 cuts 0x1BEEF to 0xBEEF, printed with (16 + 3) / 4 = 4 digits, while the
      // 64-bit addr gets 16 digits.
      regAddress.AddParameter(new RegParameter("mask", new BitData(16, 0x1BEEF)));
      regAddress.AddParameter(new RegParameter("port", "p7"));

      Assert.Equal("Register address:\nRegBusType=dfx\naddr = 0x0000000000001234\nmask = 0xBEEF\n"
        + "port = p7\n", regAddress.ToString());
    }

    [Fact]
    public void CopyHasItsOwnCollectionsAndSharesParameters()
    {
      RegAddress regAddress = new RegAddress("sv");
      RegParameter addr = new RegParameter("addr", 0x1234UL);
      regAddress.AddParameter(addr);
      regAddress.AddGPParameter("rg1");
      regAddress.GPName = "rg1";
      regAddress.isIJl = true;

      RegAddress copy = new RegAddress(regAddress);
      // Changing the source after copying shows that the copy holds separate parameter and GP
      // collections.
      regAddress.FlushParameters();
      regAddress.AddGPParameter("rg2");

      Assert.Equal("sv", copy.RegBusType);
      Assert.Equal("rg1", copy.GPName);
      Assert.True(copy.isIJl);
      Assert.Same(addr, copy.GetParameterValue("addr"));
      Assert.Equal(new List<string> { "rg1" }, copy.GetGPParemeter());
    }
  }
}
