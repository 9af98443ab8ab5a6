// Stand-in for PoolManager by Path-o-logical Games: only the SpawnPool type is named (by a generated Lua bridge).
namespace PathologicalGames
{
    public class SpawnPool : UnityEngine.MonoBehaviour { }
}
