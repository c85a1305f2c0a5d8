using System;
using Valve.VR;

// Plays the engine's part: PreInitialize before startup, then prints what it registered.
SteamVR_Actions.PreInitialize();
foreach (SteamVR_ActionSet set in SteamVR_Input.actionSets)
{
	Console.WriteLine(set.fullPath);
	foreach (SteamVR_Action action in set.actions)
	{
		Console.WriteLine("\t" + action.fullPath + " " + action.GetType().Name);
	}
}
