// Stand-in for the Unity engine: the namespace UnityEngine.UI, which the book names only in
// `using` lines and never uses.
namespace UnityEngine.UI
{
}
