// Stands in for the Unity engine, which doesn't run here: only the members that src/ calls.
namespace UnityEngine;

using System.Collections;
using System.Collections.Generic;

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
}

public struct Ray
{
    public Vector3 origin;
}

public struct RaycastHit
{
    public Collider collider;
}

public struct Touch
{
}

public class AudioClip
{
}

public class GameObject
{
    public Transform transform = new Transform();
    public AudioSource audio = new AudioSource();
    public Collider collider;
}

public class Collider
{
    public Vector3 min, max;

    public Collider(Vector3 min, Vector3 max)
    {
        (this.min, this.max) = (min, max);
        Physics.colliders.Add(this);
    }
}

public class Transform
{
    public Vector3 eulerAngles;

    public void Rotate(float x, float y, float z) => eulerAngles = new Vector3(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
}

public class AudioSource
{
    public int played;

    public void PlayOneShot(AudioClip clip) => played++;
}

public class WaitForSeconds
{
    public float end;

    public WaitForSeconds(float seconds) => end = Time.time + seconds;
}

public class MonoBehaviour
{
    static List<IEnumerator> routines = new List<IEnumerator>();
    public GameObject gameObject = new GameObject();

    public AudioSource audio => gameObject.audio;

    public void StartCoroutine_Auto(IEnumerator routine)
    {
        if (routine.MoveNext())
            routines.Add(routine);
    }

    public static void ResumeCoroutines() => routines.RemoveAll(r => ((WaitForSeconds)r.Current).end <= Time.time && !r.MoveNext());
}

public class Camera
{
    public static Camera main = new Camera();

    public Ray ScreenPointToRay(Vector3 point) => new Ray { origin = new Vector3(point.x, point.y, 0) };
}

public static class Physics
{
    public static List<Collider> colliders = new List<Collider>();

    public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
    {
        var o = ray.origin;
        // Unlike Unity, which casts along the ray's direction and reports the nearest hit, this
        // stub treats every ray as pointing along +z and gives the first registered box whose x
        // and y range holds the origin.
        hit = new RaycastHit { collider = colliders.Find(c => c.min.x <= o.x && o.x <= c.max.x && c.min.y <= o.y && o.y <= c.max.y && c.min.z >= o.z && c.min.z - o.z <= distance) };
        return hit.collider != null;
    }
}

public static class Input
{
    public static Vector3 mousePosition;
    public static int touchCount;
    public static string key;

    public static bool GetKey(string name) => name == key;

    public static Touch GetTouch(int index) => new Touch();
}

public static class Application
{
    public static string loadedLevelName;
    public static bool quitting;

    /// <summary>
    /// Only records the name, where Unity loads the scene.
    /// </summary>
    public static void LoadLevel(string name) => loadedLevelName = name;

    public static void Quit() => quitting = true;
}

public static class Time
{
    public static float time;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);

    public static float Range(float min, float max) => min + (float)System.Random.Shared.NextDouble() * (max - min);
}
