// A short stand-in for the Unity player: it loads a scene of the scripts in src/, plays a frame
// for each line of input and prints what the scripts did.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnityEngine;

public static class Player
{
	/// <summary>
	/// Loaded scripts by name; Load uses Add, so loading a second script under a name already taken
	/// throws instead of replacing the first.
	/// </summary>
	static Dictionary<string, MonoBehaviour> scripts = new();

	public static void Main()
	{
		// Each public field of LevelMenu gets its own LevelMenu, keyed by the field's name, in
		// which only that field is set to true.
		foreach (var flag in typeof(LevelMenu).GetFields())
		{
			flag.SetValue(Load<LevelMenu>(flag.Name), true);
		}
		// MusicMuter's two sources are playing before the first frame.
		foreach (AudioSource sound in Load<MusicMuter>().GetComponents(typeof(AudioSource)))
		{
			sound.Play();
		}
		Load<NewBehaviourScript>();
		Load<NewBehaviourScript1>();
		Load<SpaceKeyWatcher>();
		Load<button>();
		Load<button_menu>();
		// The starting states, so the first frame prints only what changed.
		var shown = scripts.Select(State).ToArray();
		var messages = new[] { "Main", "Start", "FixedUpdate", "Update" };
		string line;
		for (var frame = 0; (line = Console.ReadLine()) != null; frame++)
		{
			var words = line.Split(' ');
			// For example, "key Space" holds Space down for this frame, while "key X" or any other
			// line leaves no key down.
			Input.keyDown = words[0] == "key" && words.Length == 2 && Enum.TryParse(words[1], out KeyCode key) ? key : null;
			Input.touches = line == "touch" ? new[] { new Touch { phase = TouchPhase.Began } } : new Touch[0];
			// The first frame sends all four messages and later frames only FixedUpdate and
			// Update; every script gets one message before any script gets the next.
			foreach (var message in messages.Skip(frame == 0 ? 0 : 2))
			{
				foreach (var script in scripts.Values)
				{
					Send(script, message);
				}
			}
			// A line such as "button_menu OnClick" sends that method to the named script after the
			// frame's own messages.
			if (words.Length == 2 && scripts.TryGetValue(words[0], out var target))
			{
				Send(target, words[1]);
			}
			Console.WriteLine("> " + line);
			Console.WriteLine("level " + Application.loadedLevel);
			var states = scripts.Select(State).ToArray();
			// Only states that differ from the last printed ones are written.
			foreach (var state in states.Except(shown))
			{
				Console.WriteLine(state);
			}
			shown = states;
		}
	}

	/// <summary>
	/// Renderer and two AudioSources come in this order on every object, so State numbers the
	/// sources 1 and 2.
	/// </summary>
	static T Load<T>(string name = null) where T : MonoBehaviour, new()
	{
		var gameObject = new GameObject();
		gameObject.AddComponent<Transform>();
		gameObject.AddComponent<Renderer>();
		gameObject.AddComponent<AudioSource>();
		gameObject.AddComponent<AudioSource>();
		var script = gameObject.AddComponent<T>();
		scripts.Add(name ?? typeof(T).Name, script);
		return script;
	}

	// A method that returns IEnumerator runs as a coroutine to its end.
	static void Send(MonoBehaviour script, string message)
	{
		var method = script.GetType().GetMethod(message, Type.EmptyTypes);
		// Only public parameterless methods that the script's own class declares are called, so a
		// missing or inherited method sends nothing.
		if (method?.DeclaringType == script.GetType() && method.Invoke(script, null) is IEnumerator coroutine)
		{
			// The whole coroutine runs inside this call; a WaitForSeconds blocks the thread for
			// its real time, and any other yielded value goes on at once.
			while (coroutine.MoveNext())
			{
				if (coroutine.Current is WaitForSeconds wait)
				{
					Thread.Sleep(TimeSpan.FromSeconds(wait.seconds));
				}
			}
		}
	}

	static string State(KeyValuePair<string, MonoBehaviour> pair)
	{
		var script = pair.Value;
		var color = script.GetComponent<Renderer>().material.color;
		var scale = script.transform.localScale;
		// For example, with only the second source playing the line ends "playing 2".
		var sounds = script.GetComponents(typeof(AudioSource)).Select((sound, index) => ((AudioSource)sound).isPlaying ? " " + (index + 1) : "");
		return $"{pair.Key}: color ({color.r:0.###}, {color.g:0.###}, {color.b:0.###}, {color.a:0.###}) scale ({scale.x}, {scale.y}, {scale.z}) playing{string.Concat(sounds)}";
	}
}
