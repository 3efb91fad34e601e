// Stand-in for the Unity engine, which is not rebuilt: it only declares the namespace that src/EntityManager.cs imports.
namespace UnityEngine
{
}
