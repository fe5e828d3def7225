using System;
using UnityEngine;
using Xunit;

// The engine's state is static, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScalingTests
{
	[Fact]
	public void LayoutAndFontSizesFollowTheScreen()
	{
		Screen.SetResolution(1600, 1080, true);
		live_manue menu = MainMenu.CreateMenu();
		Assert.Equal(300, menu.GetWidth(150));
		Assert.Equal(540, menu.GetHeight(240));
		// The start and more buttons keep their 800-wide layout width of 228, doubled.
		Assert.Equal(457, menu.startPos.width);
		Assert.Equal(457, menu.morePos.width);

		Screen.SetResolution(800, 480, true);
		Assert.Equal(9, menu.GetFontSize(50));
		Assert.Equal(19, TimerFormat.getFontSize(25));
		Assert.Throws<DivideByZeroException>(() => menu.GetFontSize(0));
	}
}
