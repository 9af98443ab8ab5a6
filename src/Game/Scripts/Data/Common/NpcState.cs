// NPC 头顶任务状态（GameCommand.GetNPCStateByNPC）
public class NpcState {
  /// <summary>
  /// Values run from 1 to 3; zero and other numbers are unnamed.
  /// </summary>
  public const int NextTask = 1;
  public const int AcceptTask = 2;
  public const int EndTask = 3;
}
