// Stand-in for the Unity engine's UnityEngine namespace: only what the built files need.
namespace UnityEngine
{
}
