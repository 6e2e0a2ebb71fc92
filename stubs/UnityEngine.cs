// Stands in for the Unity engine: only what the scripts and the example call.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }

    public class GameObject
    {
        public bool activeSelf = true;

        public void SetActive(bool value) => activeSelf = value;

        // Calls the script's Start, as the engine does.
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => Debug.Log(message);

        // One step a frame.
        public void StartCoroutine(IEnumerator routine)
        {
            // Runs every step at once and ignores what each yields, unlike Unity, which resumes
            // the routine over later frames.
            while (routine.MoveNext()) { }
        }
    }

    public class ParticleSystem : Component
    {
        public readonly MainModule main = new MainModule();

        public class MainModule
        {
            public int maxParticles = 1000;
        }
    }

    public class MeshRenderer : Component
    {
        public bool enabled = true;
    }

    public class Sprite { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }
}
