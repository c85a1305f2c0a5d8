/*
 * Checks that SteamVR_Actions.PreInitialize fills SteamVR_Input's lists and dictionaries so they
 * agree, that it can run twice, and that the generated properties return copies bound to the
 * registered set. Each test calls PreInitialize itself, because the state is static and tests may
 * run in any order.
 */
using Xunit;

namespace Valve.VR.Tests
{
	public class SteamVR_ActionsTests
	{
		[Fact]
		public void PreInitializeRegistersEveryListAndRebuildsThem()
		{
			SteamVR_Actions.PreInitialize();
			// Asserting after a second run shows it leaves one set and no doubled actions.
			SteamVR_Actions.PreInitialize();
			SteamVR_ActionSet set = Assert.Single(SteamVR_Input.actionSets);
			Assert.Same(set, SteamVR_Input.actionSetsByPath["/actions/default"]);
			Assert.Equal(SteamVR_Input.actions, set.actions);
			foreach (SteamVR_Action action in SteamVR_Input.actions)
			{
				Assert.Same(action, SteamVR_Input.actionsByPath[action.fullPath]);
				Assert.Same(set, action.actionSet);
			}
			// The nine inputs are 1 pose, 5 boolean, 1 single and 2 skeleton; dropping the pose
			// and skeletons leaves 6.
			Assert.Equal(new[] { 10, 9, 1, 1, 1, 5, 1, 0, 0, 2, 6 }, new[] { SteamVR_Input.actions.Length, SteamVR_Input.actionsIn.Length, SteamVR_Input.actionsOut.Length, SteamVR_Input.actionsVibration.Length, SteamVR_Input.actionsPose.Length, SteamVR_Input.actionsBoolean.Length, SteamVR_Input.actionsSingle.Length, SteamVR_Input.actionsVector2.Length, SteamVR_Input.actionsVector3.Length, SteamVR_Input.actionsSkeleton.Length, SteamVR_Input.actionsNonPoseNonSkeletonIn.Length });
			Assert.DoesNotContain(SteamVR_Input.actionsNonPoseNonSkeletonIn, action => action is SteamVR_Action_Pose || action is SteamVR_Action_Skeleton);
		}

		[Fact]
		public void ActionPropertyHandsOutACopy()
		{
			SteamVR_Actions.PreInitialize();
			SteamVR_Action_Vibration haptic = SteamVR_Actions.default_Haptic;
			// Each read clones, yet the clone's actionSet still points at the registered set.
			Assert.NotSame(haptic, SteamVR_Actions.default_Haptic);
			Assert.Equal("/actions/default/out/Haptic", haptic.fullPath);
			Assert.Same(SteamVR_Input.actionSets[0], haptic.actionSet);
		}

		[Fact]
		public void DefaultSetCopyListsItsActions()
		{
			SteamVR_Actions.PreInitialize();
			SteamVR_Input_ActionSet_default set = SteamVR_Actions._default;
			Assert.NotSame(SteamVR_Input.actionSets[0], set);
			Assert.Equal("/actions/default", set.fullPath);
			// The clone shares the original's actions list.
			Assert.Equal(SteamVR_Input.actions, set.actions);
		}
	}
}
