using UnityEngine;

// 场景剧情触发区（由 Lua 使用）
[XLua.LuaCallCSharp]
public class StoryTrigger : MonoBehaviour
{
}
