/// <summary>
/// Holds two static build flags, read back through static getters.
/// </summary>
public class GameController
{
	// Set by the build.
	public static bool standAlone;
	public static bool lite;

	public static bool isStandAlone()
	{
		return standAlone;
	}

	public static bool isLite()
	{
		return lite;
	}
}
