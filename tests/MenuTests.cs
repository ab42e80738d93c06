using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void TapToPlayBringsTheMainMenu ()
	{
		Assert.Contains ("tap_to_Play", Do ("wait 1.5"));
		string menu = Menu ();
		Assert.DoesNotContain ("tap_to_Play", menu);
		Assert.Contains ("menu_Practice at 200,704", menu);
	}
}
