// Stand-in for Unity's UI components (namespace UnityEngine.UI): a label's text and an image's sprite.
namespace UnityEngine.UI {

	public class Text : Component {
		public string text;
	}

	public class Image : Component {
		public Sprite sprite;
	}
}
