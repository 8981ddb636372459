using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
	[Fact]
	public void ClickAddsPerClickIncome()
	{
		PlayerPrefs.DeleteAll();
		var game = (money)new GameObject("scene").AddComponent(typeof(money));
		game.kasatxt = new Text();
		game.moneykomis = new Text();
		game.moneyserwis = new Text();
		money.hajs = 0;
		game.ursusclk();
		Assert.Equal(1f, money.hajs);
	}
}
