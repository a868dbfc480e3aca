// Stand-in for the Unity engine, written for this project: the UI image that the scripts in src/
// light, put out and colour. Nothing is drawn.
namespace UnityEngine.UI {
    public class Image : Behaviour {
        public Color color { get; set; }
    }
}
