// NPC 子类型（ConfigNpcStruct.sub_type）
public class NpcSubType {
  public const int Normal = 0;
  public const int Trap = 1;
}
