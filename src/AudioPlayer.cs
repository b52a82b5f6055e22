/*
 * Plays a clip by assigning it to the source and then starting that source.
 */
using UnityEngine;

namespace QuickGolf
{
	public class AudioPlayer
	{
		public void Play(AudioSource source, AudioClip clip)
		{
			source.clip = clip;
			source.Play();
		}
	}
}
