// 职业
public class Career {
  public const int Warrior = 1;
  /// <summary>
  /// Soldier is the same value as Warrior, career 1.
  /// </summary>
  public const int Soldier = Warrior;
  public const int Priestess = 2;
}
