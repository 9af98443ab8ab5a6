// Define 层的别名
public class LAYER {
  public const int SELF = Define.SELF_LAYER_INDEX;
  /// <summary>
  /// PLAYER, FRIEND and ROBOT all resolve to layer 12, the other-player layer.
  /// </summary>
  public const int PLAYER = Define.OTHER_PLAYER_LAYER_INDEX;
  public const int FRIEND = Define.OTHER_PLAYER_LAYER_INDEX;
  public const int ROBOT = Define.OTHER_PLAYER_LAYER_INDEX;
  public const int SELF_EFFECT = Define.SELF_EFFECT_LAYER_INDEX;
}
