// Stand-in for the build tools' runtime: the scene id that a build sets, and scene loading that
// keeps what it was asked for.
namespace Lorrorio.Unity.BuildTools.Runtime
{
	public static class BuildInfo
	{
		public static string AppGameSceneLoadId;
	}

	public class SceneManager
	{
		public static SceneManager instance = new SceneManager();
		public string[] dependencies;
		public string level;
		public string bundle;

		public void SetDependencies(string[] bundles)
		{
			dependencies = bundles;
		}

		public void LoadLevel(string levelName, string bundleName, bool first, bool second)
		{
			level = levelName;
			bundle = bundleName;
		}
	}
}
