/*
 * A component whose Sucess count the result label shows for Train.
 */
using UnityEngine;

public class TrainCargoGameController : MonoBehaviour
{
	public int Sucess;
}
