// A stand-in for the Unity engine, with only what the scripts use. Each object here holds one
// script, so a script is its own object and transform.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Escape }
public record struct Vector3(float x, float y, float z);

public record struct Quaternion(float z) { public static Quaternion Euler(Vector3 v) => new(v.z); }

public record struct Vector2(float x, float y)
{
    /// <summary>
    /// Unlike Unity's Vector2.Lerp, which clamps t to 0..1, this stub does not clamp t, so values
    /// outside that range extrapolate.
    /// </summary>
    public static Vector2 Lerp(Vector2 a, Vector2 b, float t) => new(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t);
    public override string ToString() => $"{x:F1},{y:F1}";
}

public static class Mathf
{
    public const float Rad2Deg = 180 / System.MathF.PI;
    public static float Atan2(float y, float x) => System.MathF.Atan2(y, x);
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Input
{
    public static string held;
    public static bool GetButton(string name) => held == name;
    /// <summary>
    /// Unlike Unity, which reports a key down only on its first frame, this stub reports it on
    /// every step the key is held.
    /// </summary>
    public static bool GetKeyDown(KeyCode key) => held == key.ToString();
}

public static class Application
{
    public static bool quit;
    public static void Quit() => quit = true;
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public Vector2 position;
    public Quaternion rotation;
    public string tag;
    public float lifetime = float.MaxValue;
    public GameObject gameObject => this;
    public GameObject transform => this;
    public bool CompareTag(string tag) => this.tag == tag;

    public void SendMessage(string name, params object[] args) =>
        GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, args);

    public static GameObject Instantiate(GameObject original, Vector2 position, Quaternion rotation)
    {
        var copy = (GameObject)original.MemberwiseClone();
        (copy.position, copy.rotation) = (position, rotation);
        scene.Add(copy);
        return copy;
    }

    public static void Destroy(GameObject obj, float t) => obj.lifetime = t;
}

public class MonoBehaviour : GameObject { }
public class Rigidbody2D { public Vector2 velocity; public float gravityScale; }
public class ParticleSystem { public bool isPlaying; public void Play() => isPlaying = true; public void Stop() => isPlaying = false; }
public class Collider2D { public GameObject gameObject; }
public class Collision2D { }
