// Stands in for Unity's scene loading, which the host does, and for TextMesh Pro.
namespace UnityEngine.SceneManagement
{
    public record struct Scene(int buildIndex);

    public static class SceneManager
    {
        public static System.Action<int> load;
        public static Scene GetActiveScene() => new(0);
        public static void LoadScene(int buildIndex) => load(buildIndex);
    }
}

namespace TMPro
{
    public class TextMeshProUGUI { public string text; }
}
