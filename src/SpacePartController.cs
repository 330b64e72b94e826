/*
 * A component counting parts, which the result label shows for SPACE.
 */
using UnityEngine;

public class SpacePartController : MonoBehaviour
{
	public int Parts;
}
