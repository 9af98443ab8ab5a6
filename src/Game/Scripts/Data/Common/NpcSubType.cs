// NPC 子类型（ConfigNpcStruct.sub_type）
public class NpcSubType {
  public const int Trap = 1;
}
