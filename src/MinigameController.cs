/*
 * A component whose job type picks the source the result label reads.
 */
using UnityEngine;

public class MinigameController : MonoBehaviour
{
	public JobType type;
}
