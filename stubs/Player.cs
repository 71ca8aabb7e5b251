// Stand-in for the Unity player: sets up the menu scene and runs its frames.
using System;
using System.Reflection;
using System.Threading.Tasks;
using UnityEngine;

static class Player {
	static void Main() {
		new GameObject { tag = "Ads", component = new MyFullScreen() };
		var menu = new Menu { mode = new UILabel(), nameLabel = new UILabel(), playSprite = new UITexture(), text = new GameObject(), green = new Color(), red = new Color() };
		void Call(string name) { typeof(Menu).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, null); }
		var read = Task.Run(Console.ReadLine);
		Call("Start");
		// Each frame here waits a fixed 20 ms after its work and is driven by a console loop,
		// unlike Unity, whose engine sets the frame timing.
		for (string shown = null; ; Task.Delay(20).Wait()) {
			string line = read.IsCompleted ? read.Result : null;
			if (line != null) read = Task.Run(Console.ReadLine);
			Input.escape = line == "esc";
			if (line == "play") menu.Play();
			else if (line != null && !Input.escape) { menu.nameLabel.text = line; menu.ChangedName(); }
			Call("Update");
			MonoBehaviour.RunCoroutines();
			var now = menu.nameLabel.text + " | " + menu.mode.text + " | play " + (menu.playSprite.color == menu.green ? "green" : "red") + " | offline text " + (menu.text.active ? "shown" : "hidden");
			if (now != shown) Console.WriteLine(shown = now);
		}
	}
}
