// Plays the engine and Zenject: a frame a line of input.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace QuickGolf
{
	public static class Example
	{
		public static void Main()
		{
			// Private instance fields of the settings and the tutorial are filled through
			// reflection below.
			var hidden = BindingFlags.NonPublic | BindingFlags.Instance;
			var text = new Text();
			var menu = new MenuHandler { TxtGameState = text, PanelInGame = new GameObject(), BtnClose = new GameObject(), AudioSource = new AudioSource(), Click = new AudioClip() };
			var ball = new Ball { AuSource = new AudioSource() };
			var hand = new Animator();
			// The tests read the hand back at x 4, the value set here.
			Camera.main.transform.position.x = 4;
			var settings = new MenuStateTutorial.SceneObjSettings();
			settings.GetType().GetField("handGesture", hidden).SetValue(settings, hand);
			var tutorial = new MenuStateTutorial(settings, new AudioPlayer(), menu);
			tutorial.GetType().GetField("ball", hidden).SetValue(tutorial, ball);
			GameEvent.OnTimeUp += () => Console.WriteLine("time up");
			GameEvent.OnGameOverFromClose += () => Console.WriteLine($"game over; click {menu.AudioSource.isPlaying}; volume {ball.AuSource.volume}");
			// One line per call; the text prints as hidden while its game object is inactive.
			void Show() => Console.WriteLine($"panel {menu.PanelInGame.activeSelf}; {(text.gameObject.activeSelf ? text.text : "hidden")}; hand {hand.gameObject.activeSelf} x {hand.transform.position.x} hold {hand.GetBool("IsHold")} release {hand.GetBool("IsRelease")}; button {menu.BtnClose.activeSelf}; passed {PrefsCenter.IsTutorialPassed}");
			menu.ChangeState(tutorial);
			Show();
			// Each input line is one frame, and every line sets the down and up flags again.
			for (string line; (line = Console.ReadLine()) != null;)
			{
				var words = line.Split(' ');
				Input.Down = words.Contains("down");
				Input.Up = words.Contains("up");
				// Frame time is the sum of the numeric words, so "9 down 3" gives 12 and a line
				// without numbers gives 0.
				Time.deltaTime = words.Sum(word => float.TryParse(word, out float seconds) ? seconds : 0);
				if (words.Contains("close"))
				{
					// The close event fires before this frame's Update.
					MenuEvent.OnBtnClose();
				}
				menu.Update();
				Show();
			}
			// Null stops the tutorial and leaves the handler with no state.
			menu.ChangeState(null);
			Show();
		}
	}
}
