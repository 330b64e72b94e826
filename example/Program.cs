// Does the engine's part: builds the scenes, sends the engine's messages and prints what they show.
using System;
using Lorrorio.Unity.BuildTools.Runtime;
using UnityEngine;

// Preload, the scene id being the first argument.
BuildInfo.AppGameSceneLoadId = args.Length > 0 ? args[0] : null;
GameObject preloader = new GameObject("Preloader");
preloader.AddComponent<Preloader>();
preloader.SendMessage("Start");
Messenger.Broadcast("Preload");
Console.WriteLine("Loaded " + SceneManager.instance.level + " from " + SceneManager.instance.bundle + ", API ready: " + LegoAPI.instance.ready);

// Result label of a Demolition minigame.
GameObject minigame = new GameObject("Minigame");
minigame.AddComponent<MinigameController>().type = JobType.Demolition;
Demolition demolition = minigame.AddComponent<Demolition>();
demolition.numDemoltionPoint = 10;
demolition.DemolitionPointLeft = 3;
GameObject result = new GameObject("Result");
UILabel label = result.AddComponent<UILabel>();
result.AddComponent<UIResultAction>();
result.SendMessage("Update");
Console.WriteLine("Result label: " + label.text);

// Version popup of a retired version.
LegoIDServices services = new GameObject("Services").AddComponent<LegoIDServices>();
services.Warning = "Warning";
services.RetiredText = "Retired";
services.VersionText = "Out of date";
services.WarningButton = "Update";
services.Retired = true;
GameObject prefab = new GameObject("Popup");
foreach (string name in new[] { "Title", "Text", "ButtonText", "Icon" })
{
	GameObject child = new GameObject(name);
	child.AddComponent<UILabel>().text = name;
	prefab.children.Add(child);
}
GameObject version = new GameObject("VersionControl");
version.AddComponent<VersionControl>().prefab = prefab;
version.SendMessage("Start");
foreach (UILabel popupLabel in GameObject.Find("Popup(Clone)").GetComponentsInChildren<UILabel>())
{
	Console.WriteLine(popupLabel.name + ": " + popupLabel.text);
}
