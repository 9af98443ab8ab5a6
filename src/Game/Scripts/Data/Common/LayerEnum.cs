// Define 层的别名
public class LayerEnum {
  /// <summary>
  /// UI here is the self layer, 11, not the UI model layer, 5.
  /// </summary>
  public const int UI = Define.SELF_LAYER_INDEX;
  public const int Monster = Define.ROLE_LAYER_INDEX;
  public const int Npc = Define.NPC_LAYER_INDEX;
  public const int Effect = Define.ROLE_EFFECT_LAYER_INDEX;
}
