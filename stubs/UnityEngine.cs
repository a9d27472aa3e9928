// A plain stand-in for the Unity engine, which does not run here: only the members that the
// scripts, the start and the tests call. It draws nothing, opens no browser and reaches no network.
namespace UnityEngine {

	public class MonoBehaviour {
	}

	public class GameObject {

		public string name;

		/// <summary>
		/// A panel is active when made, until SetActive turns it off.
		/// </summary>
		public bool activeSelf { get; private set; } = true;

		public GameObject (string name) {
			this.name = name;
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}
	}

	public static class Application {

		/// <summary>
		/// True until Quit ends the player.
		/// </summary>
		public static bool isPlaying { get; private set; } = true;

		/// <summary>
		/// Writes the address on a line of standard output instead of opening a browser.
		/// </summary>
		public static void OpenURL (string url) {
			Console.WriteLine(url);
		}

		public static void Quit () {
			isPlaying = false;
		}
	}

}
