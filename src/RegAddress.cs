using System.Collections.Generic;
using System;

namespace Intel.DAL.Builders
{
  /// <summary>
  /// Class to hold addresses
  /// </summary>
  [Serializable]
  public class RegAddress
  {
    /// <summary>
    /// Init everything with the register bus type
    /// </summary>    
    public RegAddress(string strRegBus)
    {
      this.RegBusType = strRegBus;

      this.dicRegParems = new Dictionary<string, RegParameter>();
      this.gpParamList = new List<string>();
      
    }

    /// <summary>
    /// Copy constructor: shallow copy
    /// </summary>    
    /// <param name="addr"></param>
    public RegAddress(RegAddress addr)
    {
      this.RegBusType = addr.RegBusType;
      this.GPName = addr.GPName;
      this.isIJl = addr.isIJl;
              
      // New dictionary and list, but the RegParameter objects inside are shared with the source
      // address.
      this.dicRegParems = new Dictionary<string, RegParameter>(addr.dicRegParems);
      this.gpParamList = new List<string>(addr.gpParamList);
    }

    /// <summary>
    /// Bus interface like sv, dfx 
    /// </summary>    
    public string RegBusType { get; internal set; }


    /// <summary>
    /// If the user has passed in the -rg=NAME, then this will be set to that value
    /// Otherwise this value is null
    /// </summary>
    public string GPName { get; set; }

    public bool isIJl = false;

    private Dictionary<string, RegParameter> dicRegParems;
    private List<string> gpParamList;

    /// <summary>
    /// Add a parameter to be framed when building the specific instruction
    /// </summary>
    /// <param name="regParameter"></param>
    public void AddParameter(RegParameter regParameter)
    {
      // Keyed by parameter name; adding a name twice throws ArgumentException, and a null name
      // throws ArgumentNullException.
      this.dicRegParems.Add(regParameter.strRegParameter, regParameter);
    }

    /// <summary>
    /// Add a parameter to be framed when building the specific instruction
    /// </summary>
    /// <param name="regParameter"></param>
    public void AddGPParameter(string regParameter)
    {
      // Unlike AddParameter, duplicates are kept here, in the order they were added.
      this.gpParamList.Add(regParameter);
    }

    
    /// <summary>
    /// Clears the current parameter dictionary
    /// </summary>
    public void FlushParameters()
    {
      // Only the parameter dictionary is cleared; the GP list, GPName and isIJl keep their values.
      this.dicRegParems.Clear();
    }
        
    /// <summary>
    /// use this when you want specific instruction
    /// when doing the bus transaction. Call it should
    /// be called after doing SetInstruction
    /// </summary>
    /// <param name="strParameter"></param>
    public RegParameter GetParameterValue(string strParameter)
    {
      // A missing name throws ParameterIsNotPresentException instead of returning null.
      if (this.dicRegParems.ContainsKey(strParameter))
        return this.dicRegParems[strParameter];
      else
        throw new ParameterIsNotPresentException(strParameter);
    }

    /// <summary>
    /// use this when you want specific instruction
    /// when doing the bus transaction. Call it should
    /// be called after doing SetInstruction
    /// </summary>
    /// <param name="strParameter"></param>
    public ERegParamType GetParameterType(string strParameter)
    {
      if (this.dicRegParems.ContainsKey(strParameter))
        return this.dicRegParems[strParameter].GetParamType();
      else
        throw new ParameterIsNotPresentException(strParameter);
    }

    /// <summary>
    /// Returns the register parameters
    /// </summary>
    /// <returns></returns>
    public Dictionary<string, RegParameter> GetRegParameters()
    {
      // Returns the live dictionary, so callers that change it change this address.
      return this.dicRegParems;
    }

    /// <summary>
    /// Returns the register gp list
    /// </summary>
    /// <returns></returns>
    public List<string> GetGPParemeter()
    {
      return this.gpParamList;
    }

    /// <summary>
    /// Returns a copy of the register name if its present
    /// </summary>
    public string GetRegisterName()
    {
      RegParameter regParameter;
      // The register name is stored as the parameter keyed "name", with its text held in
      // strParameter.
      if (this.dicRegParems.TryGetValue("name", out regParameter)) //Check if its present
      {
        //return name
        return regParameter.strParameter;
      }

      // Null means no "name" parameter exists; a "name" entry holding data and no text also gives
      // null.
      return null;
    }

    /// <summary>
    /// Used to print this object
    /// </summary>
    public override string ToString()
    {
      string strLocal = "Register address:\n";
      strLocal += string.Format("RegBusType={0}\n", RegBusType);

      foreach (KeyValuePair<string, RegParameter> entry in this.dicRegParems)
      {
        string strParem = entry.Value.strRegParameter + " = ";

        // The "name" entry is left out of the printed list.
        if (entry.Key != "name")
        {

          switch (entry.Value.GetParamType())
          {
            case ERegParamType.REG_DATA:
              // Throws NullReferenceException if a REG_DATA entry was built with a null BitData.
              strParem += entry.Value.bdParamValue.ToString();
              break;

            case ERegParamType.REG_STRING:
              strParem += entry.Value.strParameter;
              break;
          }
          strLocal += strParem + "\n";
        }
      }

      return strLocal;
    }
  } // End class RegAddress
}
