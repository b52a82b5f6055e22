/*
 * Base for menu states: MenuHandler calls Start, then Update each frame, then Stop.
 */
namespace QuickGolf
{
	public abstract class MenuState
	{
		protected readonly MenuHandler menuHandler;

		protected MenuState(MenuHandler menuHandler)
		{
			this.menuHandler = menuHandler;
		}

		public abstract void Start();
		public abstract void Update();
		public abstract void Stop();
	}
}
