// Does the Unity editor's part: builds the scene's two scripts, calls their Start, then, for each
// argument, presses a button (start, adv, bg, tryagain) or lets that many seconds pass.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	public static void Main(string[] args) {
		var ads = new AdManager { bannerid = "banner-id", intersialid = "interstitial-id" };
		var menu = new gestion { sliderloding = new Slider() };
		var objects = typeof(gestion).GetFields().Where(f => f.FieldType == typeof(GameObject)).Select(f => {
			var o = new GameObject { name = f.Name, activeSelf = f.Name is "startbt" or "bckground" };
			f.SetValue(menu, o);
			return o;
		}).ToList();
		var start = BindingFlags.NonPublic | BindingFlags.Instance;
		typeof(AdManager).GetMethod("Start", start).Invoke(ads, null);
		typeof(gestion).GetMethod("Start", start).Invoke(menu, null);
		foreach (var arg in args) {
			if (int.TryParse(arg, out var seconds)) for (var i = 0; i < seconds; i++) MonoBehaviour.Tick(1);
			else typeof(gestion).GetMethod("button" + arg).Invoke(menu, null);
			Console.WriteLine($"{arg}: {menu.sliderloding.value} " + string.Join(" ", objects.Where(o => o.activeSelf).Select(o => o.name)));
		}
	}
}
