using System;

namespace Intel.DAL.Builders
{
  /// <summary>
  /// Thrown when a register address holds no parameter of the asked name
  /// </summary>
  public class ParameterIsNotPresentException : Exception
  {
    public ParameterIsNotPresentException(string strParameter)
      : base("Parameter '" + strParameter + "' is not present")
    {
    }
  }
}
