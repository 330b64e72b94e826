// Stand-in for the hosting app's API: it records that the game is ready.
public class LegoAPI
{
	public static LegoAPI instance = new LegoAPI();
	public bool ready;

	public void APIReady()
	{
		ready = true;
	}
}
