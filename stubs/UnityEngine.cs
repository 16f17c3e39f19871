// Stands in for the Unity engine: only the members that src/NumberWizard.cs calls.
namespace UnityEngine
{
public class MonoBehaviour { }

public class SerializeField : System.Attribute { }

public class GameObject
{
    public bool activeInHierarchy = true;
    public void SetActive(bool value) { activeInHierarchy = value; }
}

public enum KeyCode { None, UpArrow, DownArrow, Space }

public static class Input
{
    // The key pressed in this frame, set by the player.
    public static KeyCode pressed;
    public static bool GetKeyDown(KeyCode key) { return key == pressed; }
}

public static class Random
{
    static System.Random random = new System.Random();
    // min inclusive, max exclusive; min when the two are equal.
    public static int Range(int min, int max) { return random.Next(min, max); }
}

public static class Mathf
{
    public static int Min(int a, int b) { return System.Math.Min(a, b); }
}

public static class Application
{
    // Set by Quit; the player stops after the current frame.
    public static bool quit;
    public static void Quit() { quit = true; }
}

public static class AudioListener
{
    public static bool pause;
}
}

namespace UnityEngine.UI
{
public class Text { public string text; }
}
