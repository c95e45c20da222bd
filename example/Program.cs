// Plays Unity's part: loads Level1, calls Start and Update, feeds keys, prints the scene.
using System;
using System.Reflection;
using UnityEngine;

RoomGenerator generator = null;
LoadLevel();
string line;
while(!Application.quit && (line = Console.ReadLine()) != null)
{
	// Unmatched input leaves Input.key at None, the default that Array.Find returns; matching
	// ignores case, so "r" gives R.
	Input.key = Array.Find(Enum.GetValues<KeyCode>(), k => k.ToString().ToLower() == line.ToLower());
	Call("Update");
	// Application.LoadLevel only records the name, so the reload happens here, after Update has
	// returned.
	if(Application.levelToLoad == "Level1")
		LoadLevel();
}

GameObject Layout(string name, float step)
{
	GameObject layout = new(name);
	for(int i = 1; i <= 4; i++)
		layout.children.Add(new("FurniturePos" + i) { transform = { position = new(i * step, 0, step) } });
	return layout;
}

void Call(string method) => typeof(RoomGenerator).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(generator, null);

void LoadLevel()
{
	// This is cleared first, or the loop would reload again after every later key.
	Application.levelToLoad = null;
	GameObject.scene.Clear();
	generator = new() { arrayLayouts = [Layout("Hall", 1), Layout("Loft", 2)], arrayFloors = [new("Oak"), new("Tiles")],
		arrayFurniture = [new("Chair"), new("Bed")], arrayWallMaterials = [new(), new()] };
	Call("Start");
	foreach(GameObject o in GameObject.scene)
		Console.WriteLine(o.name + " " + o.transform.position);
	foreach(Material m in generator.arrayWallMaterials)
		Console.WriteLine("Wall " + m.color);
}
