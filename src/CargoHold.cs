/*
 * A component holding a cargo count, which the result label shows for Airport.
 */
using UnityEngine;

public class CargoHold : MonoBehaviour
{
	public int cargo;
}
