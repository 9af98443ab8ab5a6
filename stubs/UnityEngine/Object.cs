// Stand-in for the Unity engine (UnityEngine.dll): base class of every engine object.
namespace UnityEngine
{
    public class Object
    {
    }
}
