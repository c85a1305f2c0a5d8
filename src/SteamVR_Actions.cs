/*
 * Registers ten SteamVR input and output actions and one action set with SteamVR_Input, each
 * created from a path string. PreInitialize drives the sequence: it creates the action set, has
 * SteamVR_Input prepare set dictionaries, creates every action, fills the typed arrays on
 * SteamVR_Input, then prepares action dictionaries and finishes the sets. Each public property
 * reads its private field through GetCopy, so a property is only usable after the matching Create
 * call has assigned its field.
 */
using UnityEngine;
using Valve.VR;

namespace Valve.VR
{
	public class SteamVR_Actions
	{
		/// <summary>
		/// Assigned by PreInitActions; the property below returns the result of GetCopy on this
		/// field, not the field itself, and the same pattern holds for every action field here.
		/// </summary>
		private static SteamVR_Action_Boolean p_default_InteractUI;
		public static SteamVR_Action_Boolean default_InteractUI { get { return p_default_InteractUI.GetCopy<SteamVR_Action_Boolean>(); } }

		private static SteamVR_Action_Boolean p_default_Grab;
		public static SteamVR_Action_Boolean default_Grab { get { return p_default_Grab.GetCopy<SteamVR_Action_Boolean>(); } }

		private static SteamVR_Action_Pose p_default_Pose;
		public static SteamVR_Action_Pose default_Pose { get { return p_default_Pose.GetCopy<SteamVR_Action_Pose>(); } }

		private static SteamVR_Action_Skeleton p_default_SkeletonLeftHand;
		public static SteamVR_Action_Skeleton default_SkeletonLeftHand { get { return p_default_SkeletonLeftHand.GetCopy<SteamVR_Action_Skeleton>(); } }

		private static SteamVR_Action_Skeleton p_default_SkeletonRightHand;
		public static SteamVR_Action_Skeleton default_SkeletonRightHand { get { return p_default_SkeletonRightHand.GetCopy<SteamVR_Action_Skeleton>(); } }

		private static SteamVR_Action_Single p_default_Squeeze;
		public static SteamVR_Action_Single default_Squeeze { get { return p_default_Squeeze.GetCopy<SteamVR_Action_Single>(); } }

		private static SteamVR_Action_Boolean p_default_HeadsetOnHead;
		public static SteamVR_Action_Boolean default_HeadsetOnHead { get { return p_default_HeadsetOnHead.GetCopy<SteamVR_Action_Boolean>(); } }

		private static SteamVR_Action_Boolean p_default_SnapTurnLeft;
		public static SteamVR_Action_Boolean default_SnapTurnLeft { get { return p_default_SnapTurnLeft.GetCopy<SteamVR_Action_Boolean>(); } }

		private static SteamVR_Action_Boolean p_default_SnapTurnRight;
		public static SteamVR_Action_Boolean default_SnapTurnRight { get { return p_default_SnapTurnRight.GetCopy<SteamVR_Action_Boolean>(); } }

		private static SteamVR_Action_Vibration p_default_Haptic;
		public static SteamVR_Action_Vibration default_Haptic { get { return p_default_Haptic.GetCopy<SteamVR_Action_Vibration>(); } }

		/// <summary>
		/// Builds each array from the public properties, so PreInitActions must run first or the
		/// fields they read are unassigned. Every action appears in the general array, then once by
		/// direction and once by value type: nine inputs go to actionsIn, and only Haptic goes to
		/// actionsOut and actionsVibration.
		/// </summary>
		private static void InitializeActionArrays()
		{
			SteamVR_Input.actions = new SteamVR_Action[] { default_InteractUI, default_Grab, default_Pose, default_SkeletonLeftHand, default_SkeletonRightHand, default_Squeeze, default_HeadsetOnHead, default_SnapTurnLeft, default_SnapTurnRight, default_Haptic, };
			SteamVR_Input.actionsIn = new ISteamVR_Action_In[] { default_InteractUI, default_Grab, default_Pose, default_SkeletonLeftHand, default_SkeletonRightHand, default_Squeeze, default_HeadsetOnHead, default_SnapTurnLeft, default_SnapTurnRight,  };
			SteamVR_Input.actionsOut = new ISteamVR_Action_Out[] { default_Haptic,  };
			SteamVR_Input.actionsVibration = new SteamVR_Action_Vibration[] { default_Haptic,  };
			SteamVR_Input.actionsPose = new SteamVR_Action_Pose[] { default_Pose,  };
			SteamVR_Input.actionsBoolean = new SteamVR_Action_Boolean[] { default_InteractUI, default_Grab, default_HeadsetOnHead, default_SnapTurnLeft, default_SnapTurnRight,  };
			SteamVR_Input.actionsSingle = new SteamVR_Action_Single[] { default_Squeeze,  };
			// No Vector2 or Vector3 actions exist here, so these two arrays are empty rather than
			// null.
			SteamVR_Input.actionsVector2 = new SteamVR_Action_Vector2[] {  };
			SteamVR_Input.actionsVector3 = new SteamVR_Action_Vector3[] {  };
			SteamVR_Input.actionsSkeleton = new SteamVR_Action_Skeleton[] { default_SkeletonLeftHand, default_SkeletonRightHand,  };
			// The nine inputs minus Pose and the two skeleton actions, leaving six.
			SteamVR_Input.actionsNonPoseNonSkeletonIn = new ISteamVR_Action_In[] { default_InteractUI, default_Grab, default_Squeeze, default_HeadsetOnHead, default_SnapTurnLeft, default_SnapTurnRight,  };
		}

		/// <summary>
		/// Each path is the set path, then an in or out segment, then the action name. That segment
		/// matches the array InitializeActionArrays files the action under, for example Haptic
		/// under out and in actionsOut.
		/// </summary>
		private static void PreInitActions()
		{
			p_default_InteractUI = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/InteractUI");
			p_default_Grab = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/Grab");
			p_default_Pose = SteamVR_Action.Create<SteamVR_Action_Pose>("/actions/default/in/Pose");
			p_default_SkeletonLeftHand = SteamVR_Action.Create<SteamVR_Action_Skeleton>("/actions/default/in/SkeletonLeftHand");
			p_default_SkeletonRightHand = SteamVR_Action.Create<SteamVR_Action_Skeleton>("/actions/default/in/SkeletonRightHand");
			p_default_Squeeze = SteamVR_Action.Create<SteamVR_Action_Single>("/actions/default/in/Squeeze");
			p_default_HeadsetOnHead = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/HeadsetOnHead");
			p_default_SnapTurnLeft = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/SnapTurnLeft");
			p_default_SnapTurnRight = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/SnapTurnRight");
			p_default_Haptic = SteamVR_Action.Create<SteamVR_Action_Vibration>("/actions/default/out/Haptic");
		}

		public static SteamVR_Input_ActionSet_default _default { get { return p__default.GetCopy<SteamVR_Input_ActionSet_default>(); } }
		private static SteamVR_Input_ActionSet_default p__default;


		/// <summary>
		/// Creates the single set at the prefix that every action path in PreInitActions shares. It
		/// then publishes the set through the _default property, which only works once p__default
		/// is assigned on the line before.
		/// </summary>
		private static void StartPreInitActionSets()
		{
			p__default = SteamVR_ActionSet.Create<SteamVR_Input_ActionSet_default>("/actions/default");

			SteamVR_Input.actionSets = new SteamVR_ActionSet[] { _default,  };
		}
		/// <summary>
		/// Order matters: set dictionaries are prepared before any action exists. Action
		/// dictionaries are prepared only after InitializeActionArrays has filled the arrays, and
		/// finishing the sets comes last.
		/// </summary>
		public static void PreInitialize()
		{
			StartPreInitActionSets();
			SteamVR_Input.PreinitializeActionSetDictionaries();
			PreInitActions();
			InitializeActionArrays();
			SteamVR_Input.PreinitializeActionDictionaries();
			SteamVR_Input.PreinitializeFinishActionSets();
		}
	}
}
