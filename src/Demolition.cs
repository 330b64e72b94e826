/*
 * A component holding a demolition point total and how many are left.
 */
using UnityEngine;

public class Demolition : MonoBehaviour
{
	public int numDemoltionPoint;
	public int DemolitionPointLeft;
}
