// Stand-in for the Unity engine: only what src/ calls, plus Tick, the frame loop that resumes coroutines.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public record WaitForSeconds(float seconds);
	public class MonoBehaviour {
		static float time;
		static List<(float at, IEnumerator routine)> waiting = new();
		public void StartCoroutine(IEnumerator routine) { Resume(routine); }
		// Runs the routine up to its next yield and keeps it until its wait is over.
		static void Resume(IEnumerator routine) {
			if (routine.MoveNext()) waiting.Add((time + ((WaitForSeconds)routine.Current).seconds, routine));
		}
		public static void Tick(float seconds) {
			time += seconds;
			foreach (var w in waiting.ToArray())
				if (w.at <= time) { waiting.Remove(w); Resume(w.routine); }
		}
	}
	public class GameObject {
		public string name;
		public bool activeSelf;
		public void SetActive(bool value) { activeSelf = value; }
	}
}
namespace UnityEngine.UI {
	public class Slider {
		float v;
		// Held between 0 and 1, as Unity's slider is.
		public float value { get { return v; } set { v = System.Math.Clamp(value, 0f, 1f); } }
	}
}
