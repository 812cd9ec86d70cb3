// More of the plain stand-in for the Unity engine: UI text and scene loading.
namespace UnityEngine.UI
{
    public class Text : Component { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static System.Action<int> build; // set by Game.cs
        public static void LoadScene(int index) { GameObject.all.Clear(); build(index); }
    }
}
