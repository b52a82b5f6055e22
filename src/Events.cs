/*
 * Global event hooks, each starting as an empty delegate, so invoking one with no subscribers does
 * not throw.
 */
using System;

namespace QuickGolf
{
	public static class MenuEvent
	{
		public static Action OnBtnClose = delegate { };
	}

	public static class GameEvent
	{
		public static Action OnGameOverFromClose = delegate { }, OnTimeUp = delegate { };
	}
}
