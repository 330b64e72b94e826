/*
 * Defines serializable job categories, each valued as a distinct power of two.
 */
using System;

[Serializable]
public enum JobType
{
	Police = 1,
	/// <summary>
	/// Implicitly 2, one more than Police.
	/// </summary>
	Fire,
	CoastGuard = 4,
	Airport = 8,
	Racer = 16,
	Emergency = 32,
	Raid = 64,
	Arctic = 128,
	Train = 256,
	Swamp = 512,
	Demolition = 1024,
	DragRace = 2048,
	TreasureHunter = 4096,
    SPACE = 8192
}
