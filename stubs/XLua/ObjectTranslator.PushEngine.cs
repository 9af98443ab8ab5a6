// Replacement of the xLua runtime, written for this project, running on KeraLua: pushes of engine structs (brought in with the engine types).
using System;

namespace XLua
{
    public partial class ObjectTranslator
    {
        public void PushUnityEngineVector3(IntPtr L, UnityEngine.Vector3 val) { PushAny(L, val); }
        public void PushUnityEngineQuaternion(IntPtr L, UnityEngine.Quaternion val) { PushAny(L, val); }
        public void PushUnityEngineColor(IntPtr L, UnityEngine.Color val) { PushAny(L, val); }
    }
}
