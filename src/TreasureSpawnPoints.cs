/*
 * A component counting collected treasures, which the result label shows for TreasureHunter.
 */
using UnityEngine;

public class TreasureSpawnPoints : MonoBehaviour
{
	public int TreasuresCollected;
}
