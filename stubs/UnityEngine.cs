// Stand-in for the Unity engine's MonoBehaviour: only what a plug-in's declaration needs.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}
