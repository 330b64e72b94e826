/*
 * Drives the Preloader the way the engine would: it adds the component, sends Start, and then
 * broadcasts Preload. The tests then check which level and bundle SceneManager was asked to load,
 * how many dependencies were set, and whether LegoAPI was told it is ready.
 */
using Lorrorio.Unity.BuildTools.Runtime;
using UnityEngine;
using Xunit;

public class PreloaderTests : SceneTest
{
	public PreloaderTests()
	{
		// xUnit builds a new instance for each test, and these statics would otherwise carry a
		// level, ready flag or mode over from an earlier test.
		SceneManager.instance = new SceneManager();
		LegoAPI.instance = new LegoAPI();
		GameController.standAlone = GameController.lite = false;
	}

	static GameObject Preload(string id)
	{
		// The id is set before the Preloader is added, so it is already in place when Awake and
		// Start run.
		BuildInfo.AppGameSceneLoadId = id;
		GameObject go = new GameObject("Preloader");
		go.AddComponent<Preloader>();
		go.SendMessage("Start");
		Messenger.Broadcast("Preload");
		return go;
	}

	[Fact]
	public void PreloadLoadsTheFirstSceneFromItsBundle()
	{
		Preload("Arctic");
		Assert.Equal(8, SceneManager.instance.dependencies.Length);
		Assert.Equal("Arctic", SceneManager.instance.level);
		Assert.Equal("arctics.unity3d", SceneManager.instance.bundle);
		Assert.True(LegoAPI.instance.ready);
	}

	[Theory]
	[InlineData(null, "City", "city.unity3d")]
	[InlineData("Space", "Space", "city.unity3d")]
	public void SceneIdGivesSceneAndBundle(string id, string level, string bundle)
	{
		Preload(id);
		Assert.Equal(level, SceneManager.instance.level);
		Assert.Equal(bundle, SceneManager.instance.bundle);
	}

	[Fact]
	public void StandaloneAndLiteSkipTheApi()
	{
		GameController.standAlone = true;
		Preload(null);
		// Standalone is cleared first so that the second preload checks lite on its own, and
		// neither run may set ready.
		GameController.standAlone = false;
		GameController.lite = true;
		Preload(null);
		Assert.False(LegoAPI.instance.ready);
	}

	[Fact]
	public void DestroyedPreloaderLoadsNothing()
	{
		GameObject.Destroy(Preload(null));
		// The first broadcast has already filled the old manager, so only a fresh one shows
		// whether the second broadcast still loads anything.
		SceneManager.instance = new SceneManager();
		Messenger.Broadcast("Preload");
		Assert.Null(SceneManager.instance.level);
	}
}
