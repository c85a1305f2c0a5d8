namespace Valve.VR
{
	/// <summary>
	/// Base of every action: its full path and the action set it belongs to.
	/// </summary>
	public abstract class SteamVR_Action
	{
		public string fullPath;
		public SteamVR_ActionSet actionSet;

		/// <summary>
		/// Makes a T for the path, with the set registered under the path's "/actions/&lt;set&gt;" part.
		/// </summary>
		public static T Create<T>(string newActionPath) where T : SteamVR_Action, new()
		{
			string setPath = newActionPath.Substring(0, newActionPath.IndexOf('/', "/actions/".Length));
			return new T { fullPath = newActionPath, actionSet = SteamVR_Input.actionSetsByPath[setPath] };
		}

		/// <summary>
		/// A new object with the same path and set.
		/// </summary>
		public T GetCopy<T>() where T : SteamVR_Action
		{
			return (T)MemberwiseClone();
		}
	}

	/// <summary>
	/// An action that reads input.
	/// </summary>
	public interface ISteamVR_Action_In
	{
	}

	/// <summary>
	/// An action that sends output.
	/// </summary>
	public interface ISteamVR_Action_Out
	{
	}

	/// <summary>
	/// An on/off input.
	/// </summary>
	public class SteamVR_Action_Boolean : SteamVR_Action, ISteamVR_Action_In
	{
	}

	/// <summary>
	/// A one-axis input.
	/// </summary>
	public class SteamVR_Action_Single : SteamVR_Action, ISteamVR_Action_In
	{
	}

	/// <summary>
	/// A two-axis input.
	/// </summary>
	public class SteamVR_Action_Vector2 : SteamVR_Action, ISteamVR_Action_In
	{
	}

	/// <summary>
	/// A three-axis input.
	/// </summary>
	public class SteamVR_Action_Vector3 : SteamVR_Action, ISteamVR_Action_In
	{
	}

	/// <summary>
	/// A tracked pose input.
	/// </summary>
	public class SteamVR_Action_Pose : SteamVR_Action, ISteamVR_Action_In
	{
	}

	/// <summary>
	/// A hand skeleton input.
	/// </summary>
	public class SteamVR_Action_Skeleton : SteamVR_Action, ISteamVR_Action_In
	{
	}

	/// <summary>
	/// A haptic vibration output.
	/// </summary>
	public class SteamVR_Action_Vibration : SteamVR_Action, ISteamVR_Action_Out
	{
	}
}
