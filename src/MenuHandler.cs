/*
 * Holds one current menu state and forwards each frame's Update to it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace QuickGolf
{
	public class MenuHandler : MonoBehaviour
	{
		public Text TxtGameState;
		public GameObject PanelInGame, BtnClose;
		public AudioSource AudioSource;
		public AudioClip Click;

		private MenuState state;

		public void ChangeState(MenuState state)
		{
			// The old state stops before the new one starts, and null leaves no state.
			this.state?.Stop();
			this.state = state;
			state?.Start();
		}

		public void Update() => state?.Update();
	}
}
