using System;

using Intel.DAL.Common.BinaryUtilities;

namespace Intel.DAL.Builders
{
  public enum ERegParamType
  {
    REG_DATA,
    REG_STRING,
  };

  public enum EDefinitionType
  {
    USER_DEFINED,
    BUILDER_DEFINED,
  };

  [Serializable]
  public class RegParameter
  {
    public string strRegParameter;
    public BitData bdParamValue;
    public string strParameter;
    private ERegParamType eParamtype;
    
    /// <summary>
    /// BUILDER_DEFINED from the parameterless constructor, else USER_DEFINED; the copy constructor
    /// and Clone keep the source's.
    /// </summary>
    public EDefinitionType eFillerType { get; internal set; }

    /// <summary>
    /// Builder Defined Type
    /// </summary>
    public RegParameter()
    {
      this.eFillerType = EDefinitionType.BUILDER_DEFINED;
    }

    /// <summary>
    /// Copy constructor
    /// </summary>    
    public RegParameter(RegParameter param)
    {
      this.strRegParameter = param.strRegParameter;
      // The BitData reference is shared with the source, so changing its bits through either
      // object changes both.
      this.bdParamValue = param.bdParamValue;
      this.strParameter = param.strParameter;
      this.eParamtype = param.eParamtype;
      this.eFillerType = param.eFillerType;
    }

    /// <summary>
    /// User Defined Type: name:=bus:0x1234,0:32
    /// </summary>
    public RegParameter(string strRegParameter, BitData bdValue)
    {
      this.strRegParameter = strRegParameter;

      this.bdParamValue = bdValue;
      this.eParamtype = ERegParamType.REG_DATA;
    }

    /// <summary>
    /// Users Defined Type: 
    /// e.g.: csr_name:=bus:0x1234
    /// </summary>
    public RegParameter(string strRegParameter, ulong u64Value)
    {
      this.strRegParameter = strRegParameter;

      // Always a 64-bit value; for example 0x1234 becomes 64 bits holding 0x1234 in the low part.
      bdParamValue = new BitData(64, u64Value);
      this.eParamtype = ERegParamType.REG_DATA;
    }

    /// <summary>
    /// Users Defined Type: 
    /// <CSR>csr_name:=bus:0x1234,0:32/CSR>
    /// </summary>
    public RegParameter(string strRegParameter, string strValue)
    {
      this.strRegParameter = strRegParameter;
      // bdParamValue stays null for string parameters, so read it only when the type is REG_DATA.
      this.strParameter = strValue;
      this.eParamtype = ERegParamType.REG_STRING;
    }

    /// <summary>
    /// what is the param type
    /// </summary>    
    public ERegParamType GetParamType()
    {
      return eParamtype;
    }

    /// <summary>
    /// Set the parameter type
    /// </summary>    
    public void SetRegParamType(ERegParamType eType)
    {
      // Changing the type does not convert the value, so the matching field (bdParamValue or
      // strParameter) must already be set.
      eParamtype = eType;
    }

    /// <summary>
    /// Init this object
    /// </summary>    
    public void BuilderInit(string strRegParameter, BitData bdValue)
    {
      this.strRegParameter = strRegParameter;

      this.bdParamValue = bdValue;
      this.eParamtype = ERegParamType.REG_DATA;
    }

    /// <summary>
    /// Clone myself
    /// </summary>    
    public RegParameter Clone()
    {
      // Like the copy constructor, this copies the BitData reference rather than its bits.
      RegParameter clone = new RegParameter();

      clone.bdParamValue = this.bdParamValue;
      clone.strRegParameter = this.strRegParameter;
      clone.strParameter = this.strParameter;
      clone.eParamtype = this.eParamtype;
      clone.eFillerType = this.eFillerType;

      return clone;
    }
  } // End class RegParameter    
}
