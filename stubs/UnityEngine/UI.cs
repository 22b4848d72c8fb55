// Stand-in for Unity's UI Text (UnityEngine.UI), not the engine: a label that holds its text.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }
}
