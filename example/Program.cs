// Plays Unity's part: loads the menu scene, starts its scripts and makes each typed line a button click.
using System;
using UnityEngine;

new GameObject("IAPManager").AddComponent<IAPManager>().iOSProductIDs = new[] { "noads" };
UIManager ui = new GameObject("UIManager").AddComponent<UIManager>();
ui.MainMenu = new GameObject("MainMenu");
ui.SelectKit = new GameObject("SelectKit");
ui.GameScreen = new GameObject("GameScreen");
ui.ResultScreen = new GameObject("ResultScreen");
ui.Kacha = new Material { name = "Kacha" };
ui.kits = new Texture[] { new Texture { name = "kit1" }, new Texture { name = "kit2" } };
string line;
while ((line = Console.ReadLine()) != null)
{
	// An empty line yields no words, so words[^1] throws and the catch prints the error.
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	try
	{
		// The last word names the clicked button: for "A b" it is b, and for a lone "A" it is A
		// itself.
		UIButton.current = new GameObject(words[^1]).AddComponent<UIButton>();
		if (words[0] == "LoadMenu")
			new GameObject("UIManager").AddComponent<UIManager>();
		else
			typeof(UIManager).GetMethod(words[0]).Invoke(ui, null);
	}
	catch (Exception e)
	{
		// Reflection wraps the invoked method's exceptions in TargetInvocationException, so the
		// inner message is printed.
		Console.WriteLine((e.InnerException ?? e).Message);
	}
}
