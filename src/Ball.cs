/*
 * A component holding the audio source whose volume Example prints on game over.
 */
using UnityEngine;

namespace QuickGolf
{
	public class Ball : MonoBehaviour
	{
		public AudioSource AuSource;
	}
}
