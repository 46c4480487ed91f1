// Does Unity's part: builds the keyboard of 17 keys, feeds each frame's input and sends the messages.
// A line of input is one frame: its time in seconds, then optionally "click X Y", "release", "touch N" or "key NAME".
using System;
using System.Linq;
using UnityEngine;

var keys = new key_press[17];
for (var i = 0; i < keys.Length; i++)
{
    keys[i] = new key_press();
    keys[i].gameObject.collider = new Collider(new Vector3(40 * i, 0, 5), new Vector3(40 * i + 39, 100, 6));
    keys[i].key_sound = new AudioClip();
    keys[i].Start();
}
var random = new random_key_press();
random.key_w = keys.Take(11).Select(k => k.gameObject).ToArray();
random.key_b = keys.Skip(11).Select(k => k.gameObject).ToArray();
var escape = new quit();
var touch = new key_to_load_level();
string line;
while (!Application.quitting && (line = Console.ReadLine()) != null)
{
    var word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    var command = word.Length > 1 ? word[1] : "";
    Time.time = float.Parse(word[0]);
    Input.key = command == "key" ? word[2] : null;
    Input.touchCount = command == "touch" ? int.Parse(word[2]) : 0;
    if (command == "click")
        Input.mousePosition = new Vector3(float.Parse(word[2]), float.Parse(word[3]), 0);
    foreach (var key in keys)
    {
        if (command == "click")
            key.OnMouseDown();
        if (command == "release")
            key.OnMouseUp();
    }
    escape.Update();
    MonoBehaviour.ResumeCoroutines();
    random.LateUpdate();
    touch.LateUpdate();
    Console.WriteLine(string.Concat(keys.Select(k => k.gameObject.transform.eulerAngles.x)) + " " + keys.Sum(k => k.audio.played) + " " + Application.loadedLevelName);
}
