// Stand-in for the Unity engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace UnityEngine {
	public class GUISkin {}
	public class Texture {}
	public class Color {}
	public enum KeyCode { Escape }
	public class AudioSource { public void Play() { Console.WriteLine("Sound played"); } }

	public class MonoBehaviour {
		static List<IEnumerator> routines = new();
		public AudioSource audio = new();
		public static void print(object message) { Console.WriteLine(message); }
		public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }
		public static void RunCoroutines() { routines.RemoveAll(r => (r.Current as YieldInstruction)?.task.IsCompleted != false && !r.MoveNext()); }
	}

	public class GameObject {
		static List<GameObject> scene = new();
		public string tag; public object component; public bool active;
		public GameObject() { scene.Add(this); }
		public static GameObject FindGameObjectWithTag(string tag) { return scene.Find(o => o.tag == tag); }
		public T GetComponent<T>() { return (T)component; }
		public void SetActive(bool value) { active = value; }
	}

	/// <summary>
	/// Any key gives the escape flag here, unlike Unity, which reports only the key that is asked
	/// for.
	/// </summary>
	public static class Input { public static bool escape; public static bool GetKeyDown(KeyCode key) { return escape; } }

	public static class PlayerPrefs {
		static PlayerPrefs() { Directory.CreateDirectory("PlayerPrefs"); }
		public static bool HasKey(string key) { return File.Exists("PlayerPrefs/" + key); }
		/// <summary>
		/// A missing key throws here, unlike Unity, which returns a default value.
		/// </summary>
		public static string GetString(string key) { return File.ReadAllText("PlayerPrefs/" + key); }
		public static void SetString(string key, string value) { File.WriteAllText("PlayerPrefs/" + key, value); }
		public static void SetInt(string key, int value) { SetString(key, "" + value); }
	}

	public static class Random { public static int Range(int min, int max) { return new System.Random().Next(min, max); } }

	public static class Application {
		/// <summary>
		/// This prints the level name and exits the process, unlike Unity, which loads that scene.
		/// </summary>
		public static void LoadLevel(string name) { Quit("Loading level " + name); }
		public static void Quit(string line = "Quit") { Console.WriteLine(line); Environment.Exit(0); }
	}

	public class YieldInstruction { public Task task; }

	public class WaitForSeconds : YieldInstruction { public WaitForSeconds(float seconds) { task = Task.Delay((int)(seconds * 1000)); } }

	public class WWW : YieldInstruction {
		public string error;
		public WWW(string url) { task = Get(url); }
		async Task Get(string url) {
			try { (await new System.Net.Http.HttpClient().GetAsync(url)).EnsureSuccessStatusCode(); }
			catch (Exception e) { error = e.Message; }
		}
	}
}
