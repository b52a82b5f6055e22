using System;
using System.IO;
using System.Linq;
using Xunit;

namespace QuickGolf
{
	public class Tests
	{
		private static string[] Run(string input)
		{
			MenuEvent.OnBtnClose = GameEvent.OnTimeUp = GameEvent.OnGameOverFromClose = delegate { };
			PrefsCenter.IsTutorialPassed = false;
			var output = new StringWriter();
			Console.SetIn(new StringReader(input));
			Console.SetOut(output);
			Example.Main();
			return output.ToString().Split('\n');
		}

		[Fact]
		public void Start() => Assert.StartsWith("panel True; Touch and hold; hand True x 4 hold True release False; button True", Run("")[0]);

		[Fact]
		public void Hold() => Assert.Contains("Release; hand True x 4 hold False release True", Run("down")[1]);

		[Fact]
		public void Release()
		{
			string[] lines = Run("down up\nup");
			Assert.Contains("; Release;", lines[1]);
			Assert.Equal("panel True; hidden; hand False x 4 hold False release True; button True; passed True", lines[3]);
		}

		[Theory]
		[InlineData("9\ndown\nup\n14", 0)]
		[InlineData("down\nup\n15\n59\n1", 2)]
		public void TimeUp(string input, int count) => Assert.Equal(count, Run(input).Count(line => line == "time up"));

		[Fact]
		public void Close() => Assert.Contains("game over; click True; volume 0", Run("close"));

		[Fact]
		public void Stop()
		{
			Assert.StartsWith("panel False; hidden; hand False", Run("")[1]);
			// Run leaves one empty handler, so a single entry means no handler added during the
			// run stays after stop.
			Assert.Single(MenuEvent.OnBtnClose.GetInvocationList());
		}
	}
}
