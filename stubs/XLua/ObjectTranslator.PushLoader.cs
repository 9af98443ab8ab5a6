// Replacement of the xLua runtime, written for this project, running on KeraLua: pushes of the resource loader's enums (brought in with the game types).
using System;

namespace XLua
{
    public partial class ObjectTranslator
    {
        public void PushLoadFileType(IntPtr L, LoadFileType val) { PushAny(L, val); }
        public void PushLoaderLocation(IntPtr L, LoaderLocation val) { PushAny(L, val); }
        public void PushLoaderMode(IntPtr L, LoaderMode val) { PushAny(L, val); }
        public void PushLoadingLogLevel(IntPtr L, LoadingLogLevel val) { PushAny(L, val); }
        public void PushResourcePathType(IntPtr L, ResourcePathType val) { PushAny(L, val); }
        public void PushResourcePathPriorityType(IntPtr L, ResourcePathPriorityType val) { PushAny(L, val); }
        public void PushResourceQuality(IntPtr L, ResourceQuality val) { PushAny(L, val); }
    }
}
