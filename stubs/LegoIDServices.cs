// Stand-in for the account service: its texts, and its answer on this version.
using UnityEngine;

public class LegoIDServices : MonoBehaviour
{
	public string Warning;
	public string RetiredText;
	public string VersionText;
	public string WarningButton;
	public bool Retired;
	public bool OutOfDate;
}
