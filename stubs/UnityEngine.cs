// Stand-in for the Unity engine, which hosts SteamVR_Actions in a game. The script imports
// UnityEngine but calls nothing of it, so this only declares the namespace.
namespace UnityEngine
{
}
