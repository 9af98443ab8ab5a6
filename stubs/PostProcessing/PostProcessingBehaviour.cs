// Stand-in for Unity's Post-processing Stack v1 (UnityEngine.PostProcessing): there is no rendering, the behaviour only holds its profile.
namespace UnityEngine.PostProcessing
{
    public class PostProcessingProfile : ScriptableObject { }
    public class PostProcessingBehaviour : MonoBehaviour { public PostProcessingProfile profile; }
}
