/*
 * Changes only x by copying the position vector, setting x and writing the whole vector back.
 */
using UnityEngine;

namespace QuickGolf
{
	public static class TransformExtensions
	{
		public static void SetPosX(this Transform transform, float x)
		{
			var position = transform.position;
			position.x = x;
			transform.position = position;
		}
	}
}
