/*
 * Subscribes to the "Preload" message, gives the scene manager its shared asset bundles on Start,
 * and, when the message arrives, loads the first scene from its bundle. The scene id comes from
 * the build info, falls back to "City" when empty, and is mapped to a bundle name.
 */
using UnityEngine;

using Lorrorio.Unity.BuildTools.Runtime;

public class Preloader : MonoBehaviour
{

	// Use this for initialization
	void Awake()
	{
		Messenger.AddListener("Preload", new Callback(OnPreload));
	}

	void OnDestroy()
	{
		// Passing a new delegate over the same method still removes the listener, since C#
		// delegates to the same method on the same instance compare equal.
		Messenger.RemoveListener("Preload", new Callback(OnPreload));
	}

	void Start()
	{
		SceneManager.instance.SetDependencies( new string[] {
			"core.unity3d",
			"buildings.unity3d",
			"gamesvehicles.unity3d",
			"sharedvehicles.unity3d",
			"trafficvehicles.unity3d",
			"garagevehicles.unity3d",
			"characters.unity3d",
			"props.unity3d" } );
	}

	private void OnPreload() 
	{
		// API readiness is signalled only when the build is neither standalone nor lite.
		if (!GameController.isStandAlone () && !GameController.isLite()) 
		{
			LegoAPI.instance.APIReady();
		}

		// Scene and bundle come from the same id; for example, an empty id gives scene "City" in
		// "city.unity3d".
		SceneManager.instance.LoadLevel(FirstSceneName(), BundleName(), true, false);
	}


	public string BundleName()
	{
		string sceneId = string.Empty;
		if (string.IsNullOrEmpty(BuildInfo.AppGameSceneLoadId))
		{
			sceneId = "City";
		}
		else
		{
			sceneId = BuildInfo.AppGameSceneLoadId;
		}

		switch (sceneId)
		{
			case "Airplane":
				return "airport.unity3d";
			case "Arctic":
				return "arctics.unity3d";
			case "Chase":
				return "chase.unity3d";
			case "City":
				return "city.unity3d";
			case "CoastGuard":
				return "coast.unity3d";
			case "Demolition":
				return "demolition.unity3d";
			case "DragRace":
				return "dragrace.unity3d";
			case "Emergency":
				return "emergency.unity3d";
			case "FireFighter":
				return "firefigther.unity3d";
			case "Racer":
				return "racer.unity3d";
			case "SwampPolice":
				return "swamppolice.unity3d";
			case "ThiefRaid":
				return "raid.unity3d";
			case "Train":
				return "train.unity3d";
			case "TreasureHunter":
				return "treasurehunter.unity3d";

			// An unknown id loads the city bundle, but FirstSceneName still returns that unknown
			// id as the scene name.
			default:
				return "city.unity3d";
		}

	}

	public string FirstSceneName()
	{
        if (string.IsNullOrEmpty(BuildInfo.AppGameSceneLoadId))
		{
			return "City";
		}
        return BuildInfo.AppGameSceneLoadId;
	}
}
