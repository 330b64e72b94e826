/*
 * Sets the account service's texts and its retired or out-of-date answer. It builds a popup prefab
 * of four labelled children, sends Start to VersionControl, and then reads the labels of any
 * "Popup(Clone)" that it created.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class VersionControlTests : SceneTest
{
	static UILabel[] Popup(bool retired, bool outOfDate)
	{
		LegoIDServices services = new GameObject("Services").AddComponent<LegoIDServices>();
		services.Warning = "Warning";
		services.RetiredText = "Retired";
		services.VersionText = "Old";
		services.WarningButton = "Ok";
		services.Retired = retired;
		services.OutOfDate = outOfDate;
		GameObject prefab = new GameObject("Popup");
		foreach (string name in new[] { "Title", "Text", "ButtonText", "Icon" })
		{
			GameObject child = new GameObject(name);
			child.AddComponent<UILabel>().text = name;
			prefab.children.Add(child);
		}
		GameObject go = new GameObject("VersionControl");
		go.AddComponent<VersionControl>().prefab = prefab;
		go.SendMessage("Start");
		GameObject popup = GameObject.Find("Popup(Clone)");
		// Null means no clone was made; the stub's bool conversion is false only for null.
		return popup ? popup.GetComponentsInChildren<UILabel>() : null;
	}

	[Fact]
	public void RetiredShowsThePopup()
	{
		// The labels come depth-first in child order: Title, Text, ButtonText, Icon. The title and
		// button texts are shown in capitals, and the icon's text is emptied.
		Assert.Equal(new[] { "WARNING", "Retired", "OK", "" }, Popup(true, false).Select(l => l.text));
	}

	[Fact]
	public void OutOfDateShowsVersionText()
	{
		Assert.Equal("Old", Popup(false, true)[1].text);
	}

	[Fact]
	public void NeitherMakesNoPopup()
	{
		Assert.Null(Popup(false, false));
	}
}
