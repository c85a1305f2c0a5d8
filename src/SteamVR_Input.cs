using System.Collections.Generic;
using System.Linq;

namespace Valve.VR
{
	/// <summary>
	/// Lookup lists of the registered action sets and actions, filled by SteamVR_Actions.PreInitialize.
	/// </summary>
	public static class SteamVR_Input
	{
		public static SteamVR_ActionSet[] actionSets;
		public static SteamVR_Action[] actions;
		public static ISteamVR_Action_In[] actionsIn;
		public static ISteamVR_Action_Out[] actionsOut;
		public static SteamVR_Action_Vibration[] actionsVibration;
		public static SteamVR_Action_Pose[] actionsPose;
		public static SteamVR_Action_Boolean[] actionsBoolean;
		public static SteamVR_Action_Single[] actionsSingle;
		public static SteamVR_Action_Vector2[] actionsVector2;
		public static SteamVR_Action_Vector3[] actionsVector3;
		public static SteamVR_Action_Skeleton[] actionsSkeleton;
		public static ISteamVR_Action_In[] actionsNonPoseNonSkeletonIn;

		public static Dictionary<string, SteamVR_ActionSet> actionSetsByPath;
		public static Dictionary<string, SteamVR_Action> actionsByPath;

		/// <summary>
		/// Builds the dictionary of actionSets by path.
		/// </summary>
		public static void PreinitializeActionSetDictionaries()
		{
			actionSetsByPath = actionSets.ToDictionary(set => set.fullPath);
		}

		/// <summary>
		/// Builds the dictionary of actions by path.
		/// </summary>
		public static void PreinitializeActionDictionaries()
		{
			actionsByPath = actions.ToDictionary(action => action.fullPath);
		}

		/// <summary>
		/// Gives each set the actions that belong to it.
		/// </summary>
		public static void PreinitializeFinishActionSets()
		{
			foreach (SteamVR_ActionSet set in actionSets)
			{
				set.actions.AddRange(actions.Where(action => action.actionSet.fullPath == set.fullPath));
			}
		}
	}
}
