/*
 * Builds a register address for bus type sv from four named parameters and one GP entry. It prints
 * the address, then the type and value of addr. It catches the error from looking up a name that
 * was never added, then prints the register name.
 */
using System;

using Intel.DAL.Builders;
using Intel.DAL.Common.BinaryUtilities;

namespace Example
{
  /// <summary>
  /// Composes a register address as a caller would and prints it
  /// </summary>
  public static class Program
  {
    public static void Main()
    {
      RegAddress regAddress = new RegAddress("sv");
      regAddress.AddParameter(new RegParameter("name", "status_reg"));
      regAddress.AddParameter(new RegParameter("addr", 0x1234UL));
      // Sixteen bits keep 0xFF00 whole, and it prints as four hex digits because (16 + 3) / 4 = 4.
      regAddress.AddParameter(new RegParameter("mask", new BitData(16, 0xFF00)));
      regAddress.AddParameter(new RegParameter("port", "p7"));
      regAddress.AddGPParameter("rg1");
      Console.Write(regAddress);

      Console.WriteLine("addr is " + regAddress.GetParameterType("addr") + ": "
        + regAddress.GetParameterValue("addr").bdParamValue);
      try
      {
        // No lane parameter was added, so this throws ParameterIsNotPresentException with the name
        // quoted in its message.
        regAddress.GetParameterValue("lane");
      }
      catch (ParameterIsNotPresentException eMissing)
      {
        Console.WriteLine(eMissing.Message);
      }

      Console.WriteLine("Register name: " + regAddress.GetRegisterName());
    }
  }
}
