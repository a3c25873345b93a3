using System;

namespace Intel.DAL.Builders.Private.LogicalBuilders
{
  /// <summary>
  /// Stand-in for the larger program's attribute that marks a builder member with two flags for
  /// schema generation
  /// </summary>
  public class SchemaGenerationFlagsAttribute : Attribute
  {
    public SchemaGenerationFlagsAttribute(bool bFlag1, bool bFlag2)
    {
      this.Flag1 = bFlag1;
      this.Flag2 = bFlag2;
    }

    public bool Flag1 { get; private set; }

    public bool Flag2 { get; private set; }
  }
}
