// 层
public class Define {
  public const int UI_MODEL_LAYER_INDEX = 5;
  /// <summary>
  /// The UI model, UI model effect and UI boss layers all share layer 5, so these three cannot be
  /// told apart by layer alone.
  /// </summary>
  public const int UI_MODEL_EFFECT_LAYER_INDEX = UI_MODEL_LAYER_INDEX;
  public const int UI_BOSS_LAYER_INDEX = UI_MODEL_LAYER_INDEX;
  public const int SELF_LAYER_INDEX = 11;
  public const int OTHER_PLAYER_LAYER_INDEX = 12;
  public const int ROLE_LAYER_INDEX = 13;
  public const int NPC_LAYER_INDEX = 14;
  public const int SELF_EFFECT_LAYER_INDEX = 15;
  public const int ROLE_EFFECT_LAYER_INDEX = 17;
}
