namespace Intel.DAL.Services.TargetState
{
  /// <summary>
  /// Stand-in for the larger program's package of target state that a builder reads or writes
  /// </summary>
  public class TargetStatePackage
  {
  }
}
