using System.Collections.Generic;

namespace Valve.VR
{
	/// <summary>
	/// An action set: its full path and its actions, a list that every copy of the set shares.
	/// </summary>
	public abstract class SteamVR_ActionSet
	{
		public string fullPath;
		public List<SteamVR_Action> actions;

		/// <summary>
		/// Makes a T for the path with an empty list of actions.
		/// </summary>
		public static T Create<T>(string newSetPath) where T : SteamVR_ActionSet, new()
		{
			return new T { fullPath = newSetPath, actions = new List<SteamVR_Action>() };
		}

		/// <summary>
		/// A new object with the same path and the same list of actions.
		/// </summary>
		public T GetCopy<T>() where T : SteamVR_ActionSet
		{
			return (T)MemberwiseClone();
		}
	}

	/// <summary>
	/// The default action set.
	/// </summary>
	public class SteamVR_Input_ActionSet_default : SteamVR_ActionSet
	{
	}
}
