// Stand-in for the Unity Ads service (namespace UnityEngine.Advertisements): no ad service runs
// here, so it is not supported and Initialize and Show each log one line and show nothing.
namespace UnityEngine.Advertisements {

	public static class Advertisement {
		public static bool isSupported { get { return false; } }

		public static void Initialize(string gameId) {
			Debug.Log("Advertisement.Initialize: no ad service here");
		}

		public static void Show() {
			Debug.Log("Advertisement.Show: no ad shown here");
		}
	}
}
