namespace Intel.DAL.Services.TargetState
{
  /// <summary>
  /// A package of target state that a builder reads or writes
  /// </summary>
  public class TargetStatePackage
  {
  }
}
