/*
 * Checks which minigame source the result label reads for each job type. Each test puts a
 * MinigameController and its sources in the scene, adds a UILabel and then a UIResultAction on
 * another object, and sends Update. It then reads the label's text.
 */
using UnityEngine;
using Xunit;

public class UIResultActionTests : SceneTest
{
	static MinigameController Minigame(JobType type)
	{
		MinigameController minigame = new GameObject("Minigame").AddComponent<MinigameController>();
		minigame.type = type;
		return minigame;
	}

	/// <summary>
	/// The label is added before UIResultAction, so it is already on the object when AddComponent
	/// sends Awake.
	/// </summary>
	static UIResultAction Label()
	{
		GameObject go = new GameObject("Result");
		go.AddComponent<UILabel>().text = "none";
		return go.AddComponent<UIResultAction>();
	}

	static string Shown(UIResultAction action)
	{
		// Update goes to every component on the label's object; it is what turns the source's
		// value into text.
		action.gameObject.SendMessage("Update");
		return action.GetComponent<UILabel>().text;
	}

	[Fact]
	public void LabelShowsDemolitionPointsDestroyed()
	{
		Demolition demolition = Minigame(JobType.Demolition).gameObject.AddComponent<Demolition>();
		demolition.numDemoltionPoint = 10;
		demolition.DemolitionPointLeft = 3;
		// Ten points with three left gives 10 - 3 = 7 destroyed.
		Assert.Equal("7", Shown(Label()));
	}

	[Fact]
	public void EachTypeFindsItsSource()
	{
		MinigameController minigame = Minigame(JobType.Airport);
		GameObject sources = minigame.gameObject;
		sources.AddComponent<CargoHold>().cargo = 1;
		sources.AddComponent<TrainCargoGameController>().Sucess = 2;
		sources.AddComponent<TreasureSpawnPoints>().TreasuresCollected = 3;
		sources.AddComponent<SpacePartController>().Parts = 4;
		// A fresh label is used after each type change, and it shows that type's value: Airport 1,
		// Train 2, TreasureHunter 3, SPACE 4.
		Assert.Equal("1", Shown(Label()));
		minigame.type = JobType.Train;
		Assert.Equal("2", Shown(Label()));
		minigame.type = JobType.TreasureHunter;
		Assert.Equal("3", Shown(Label()));
		minigame.type = JobType.SPACE;
		Assert.Equal("4", Shown(Label()));
	}

	[Fact]
	public void InspectorSourceIsKeptAndTheFirstAssignedWins()
	{
		Minigame(JobType.Train).gameObject.AddComponent<TrainCargoGameController>().Sucess = 2;
		UIResultAction action = Label();
		// As the inspector would set them before Awake.
		action.trainCargo = new GameObject("Train").AddComponent<TrainCargoGameController>();
		action.trainCargo.Sucess = 5;
		// Awake is sent again after the field is set, so the label reads this object's 5 rather
		// than the minigame's 2.
		action.gameObject.SendMessage("Awake");
		Assert.Equal("5", Shown(action));
		action.cargoHold = new GameObject("Hold").AddComponent<CargoHold>();
		// With both fields set, the new cargo hold's count of 0 is shown instead of the train's 5.
		Assert.Equal("0", Shown(action));
	}

	[Fact]
	public void WithoutMinigameNothingIsSearched()
	{
		new GameObject("Hold").AddComponent<CargoHold>().cargo = 1;
		// No MinigameController exists here, so the stray CargoHold is never read and the text
		// stays "none".
		Assert.Equal("none", Shown(Label()));
	}
}
