// Plays the engine's part: creates the scripts, sends them its messages by name, prints what they did.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Scripts by the name given on input; a later new with the same name replaces the earlier script.
var scene = new Dictionary<string, MonoBehaviour>();
string line;
while ((line = Console.ReadLine()) != null)
{
	var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length < 2) continue;
	// A set line writes a static field of Constant_Init by reflection: float array fields take
	// every number after the name, other fields the first one converted to their type, so set
	// noOfLaps 2 stores the int 2.
	if (words[0] == "set")
	{
		var numbers = Numbers(words, 2);
		var field = typeof(Constant_Init).GetField(words[1]);
		field.SetValue(null, field.FieldType == typeof(float[]) ? numbers : Convert.ChangeType(numbers[0], field.FieldType));
		Console.WriteLine("Constant_Init.{0}: {1}", words[1], string.Join(" ", numbers));
		continue;
	}
	string name = words[0];
	if (name == "new")
	{
		name = words[1];
		var numbers = Numbers(words, 3);
		// An inset is used only when exactly four numbers follow the type name; otherwise the
		// rectangle stays all zero.
		var inset = numbers.Length == 4 ? new Rect(numbers[0], numbers[1], numbers[2], numbers[3]) : new Rect();
		var script = (MonoBehaviour)Activator.CreateInstance(typeof(Constant_Init).Assembly.GetType(words[2]));
		script.gameObject = new GameObject();
		script.guiTexture = new GUITexture { texture = new Texture2D(), pixelInset = inset };
		// Each CarColor slot gets its own texture, so the printout below can read a y from every
		// slot.
		if (script is positiontracker filled)
			for (int i = 0; i < filled.CarColor.Length; i++)
				filled.CarColor[i] = new GUITexture();
		scene[name] = script;
		// Awake comes before Start, as the engine runs them.
		Send(script, "Awake");
		Send(script, "Start");
	}
	else
		Send(scene[name], words[1]);
	var touched = scene[name];
	if (touched is LiveScript)
		Console.WriteLine("{0}: destroyed {1}, kept on load {2}", name, touched.gameObject.destroyed, touched.gameObject.keptOnLoad);
	else if (touched is positiontracker tracker)
		Console.WriteLine("{0}: place {1}, markers y {2}", name, Constant_Init.playerPosition, string.Join(" ", tracker.CarColor.Select(car => car.pixelInset.y)));
	else
		Console.WriteLine("{0}: pixelInset {1}", name, touched.guiTexture.pixelInset);
}

static float[] Numbers(string[] words, int skip)
{
	// Invariant culture makes a dot the decimal point whatever the machine's locale.
	return words.Skip(skip).Select(w => float.Parse(w, CultureInfo.InvariantCulture)).ToArray();
}

// A message the script has no method for does nothing, as in the engine.
static void Send(MonoBehaviour script, string message)
{
	script.GetType().GetMethod(message, Type.EmptyTypes)?.Invoke(script, null);
}
