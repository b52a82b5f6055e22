/*
 * Runs a touch-and-hold-then-release tutorial as a menu state. Start shows the in-game panel,
 * close button, status text and hand-gesture animator, then subscribes to the close button. Update
 * moves from TouchAndHold to Release on a press, and from Release to EndTutorial on a release.
 * AnimCtrl shows the matching text and animator flags, and at the end hides them and marks the
 * tutorial passed. Once it has ended, a countdown raises the time-up event.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace QuickGolf
{
	public class MenuStateTutorial : MenuState 
	{
		[Serializable]
		public class SceneObjSettings
		{
			[SerializeField, Tooltip("Animator of HandGesture gameobject")]
			private Animator handGesture;

			public Animator HandGesture { get { return handGesture; } }
		}

		[Inject] private Ball ball;

		private enum TutorialStates
		{
			TouchAndHold, Release, EndTutorial
		}

		private TutorialStates state;
		private readonly SceneObjSettings scSettings;
		private readonly AudioPlayer auPlayer;
		private readonly string _isHold = "IsHold";
		private readonly string _isRelease = "IsRelease";
		/// <summary>
		/// Counts down only after EndTutorial, so the first time-up event fires 15 seconds after
		/// the tutorial ends.
		/// </summary>
		private float tutorialStartTimer = 15f;

		public MenuStateTutorial(SceneObjSettings scSettings, AudioPlayer auPlayer, MenuHandler menuHandler) : base(menuHandler)
		{
			this.scSettings = scSettings;
			this.auPlayer = auPlayer;
		}

		private Text TxtGameState => menuHandler.TxtGameState;

		public override void Start()
		{
			menuHandler.PanelInGame.SetActive(true);
			menuHandler.BtnClose.SetActive(true);
			TxtGameState.gameObject.SetActive(true);
			scSettings.HandGesture.gameObject.SetActive(true);
			// Lines the hand gesture up horizontally with the main camera.
			scSettings.HandGesture.transform.SetPosX(Camera.main.transform.position.x);
			state = TutorialStates.TouchAndHold;
			AnimCtrl(state);

			MenuEvent.OnBtnClose += ClickBtnClose;
		}

		private void AnimCtrl(TutorialStates state)
		{
			this.state = state;
			switch (state)
			{
				case TutorialStates.TouchAndHold:
					TxtGameState.text = "Touch and hold";
					// The two flags are always set as an opposite pair, so only one gesture
					// condition holds at a time.
					scSettings.HandGesture.SetBool(_isHold, true);
					scSettings.HandGesture.SetBool(_isRelease, false);
					break;
				case TutorialStates.Release:
					TxtGameState.text = "Release";
					scSettings.HandGesture.SetBool(_isHold, false);
					scSettings.HandGesture.SetBool(_isRelease, true);
					break;
				case TutorialStates.EndTutorial:
					TxtGameState.gameObject.SetActive(false);
					scSettings.HandGesture.gameObject.SetActive(false);
					PrefsCenter.IsTutorialPassed = true;
					break;
			}
		}

		public override void Update()
		{
			// Because of the else-if, a press and release in the same frame handle only the press.
			if (Input.GetMouseButtonDown(0))
			{
				if (state == TutorialStates.TouchAndHold)
				{
					state = TutorialStates.Release;
					AnimCtrl(state);
				}
			}
			else if (Input.GetMouseButtonUp(0))
			{
				if (state == TutorialStates.Release)
				{
					state = TutorialStates.EndTutorial;
					Debug.Log("State = End tutorial ");
					AnimCtrl(state);
					
				}
			}
			if(state == TutorialStates.EndTutorial)
	        {
				tutorialStartTimer -= Time.deltaTime;
			}

			if(tutorialStartTimer <= 0)
	        {
				// Resetting to 60 means later time-up events come every 60 seconds rather than
				// every frame.
				tutorialStartTimer = 60;
				timerEnded();
	        }

		}

		public override void Stop()
		{
			// Undoes the subscription from Start, so repeated Start/Stop cycles do not stack
			// handlers.
			MenuEvent.OnBtnClose -= ClickBtnClose;
			menuHandler.PanelInGame.SetActive(false);
			TxtGameState.gameObject.SetActive(false);
			scSettings.HandGesture.gameObject.SetActive(false);
		}

		private void ClickBtnClose()
		{
			auPlayer.Play(menuHandler.AudioSource, menuHandler.Click);
			ball.AuSource.volume = 0;
			GameEvent.OnGameOverFromClose();
		}
		private void timerEnded()
		{
			Debug.Log("Tutorial Timer up - Game stuck ");
			GameEvent.OnTimeUp();

		}
	}
}
