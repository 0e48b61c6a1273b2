using Xunit;
using UnityEngine;

namespace Game.Tests
{
	public class StartTests
	{
		[Fact]
		public void ANewDeviceSignsInAndReachesTheTutorial()
		{
			Play.Start();
			string screen = Play.Do("wait 3");
			Assert.Contains("scene Tutorial", screen);
			Assert.Contains("TopBar/coins = 1,000", screen);
		}
	}
}
