// Replacement of the xLua runtime, written for this project, running on KeraLua: pushes of the game's enums (brought in with the game types).
using System;

namespace XLua
{
    public partial class ObjectTranslator
    {
        public void PushUGUIUITweenerBaseMethod(IntPtr L, UGUI.UITweenerBase.Method val) { PushAny(L, val); }
        public void PushUGUIUITweenerBaseStyle(IntPtr L, UGUI.UITweenerBase.Style val) { PushAny(L, val); }
        public void PushSDKSubmitRoleType(IntPtr L, SDKSubmitRoleType val) { PushAny(L, val); }
        public void PushUIButtonEvent(IntPtr L, UIButtonEvent val) { PushAny(L, val); }
        public void PushQualityLevel(IntPtr L, QualityLevel val) { PushAny(L, val); }
        public void PushMountActionType(IntPtr L, MountActionType val) { PushAny(L, val); }
        public void PushAxle(IntPtr L, Axle val) { PushAny(L, val); }
    }
}
