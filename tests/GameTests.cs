/*
 * Drives the game through the example's Scene: each test seeds PlayerPrefs, builds a scene (which
 * runs Start and one Update), clicks buttons by method name, waits whole frames, then checks
 * texts, sprite names, canvas flags and saved values. Several tests set or read the static
 * money.hajs between clicks, so one test's clicks see the money the previous step left behind.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game keeps its state in statics and PlayerPrefs: every test starts a new scene
// from cleared PlayerPrefs, and the tests of this one class never run in parallel.
public class GameTests
{
	public GameTests()
	{
		// DeleteAll only swaps the in-memory dictionary; because Values loads PlayerPrefs.txt only
		// while that dictionary is null, a file saved by an earlier run is never read during these
		// tests.
		PlayerPrefs.DeleteAll();
	}

	static Scene NewGame(float hajs)
	{
		// Must come before new Scene, since the constructor runs Start, which reads the saved
		// money.
		PlayerPrefs.SetFloat("hajs", hajs);
		return new Scene();
	}

	static string Text(Scene scene, string name)
	{
		return scene.Get<Text>(name).text;
	}

	static string Picture(Scene scene, string name)
	{
		// Null when the image has no sprite; the Image that Scene adds next to a Button starts
		// that way.
		return scene.Get<Image>(name).sprite?.name;
	}

	[Fact]
	public void StartReadsSavedProgressAndShowsHome()
	{
		PlayerPrefs.SetInt("bronyilosc", 2);
		PlayerPrefs.SetInt("c385ilosc", 1);
		PlayerPrefs.SetInt("ursuszdj", 2);
		var scene = NewGame(1234);
		scene.Frame(); // money.Update shows a price one frame after it sets it
		Assert.Equal("1234PLN", Text(scene, "kasatxt"));
		Assert.Equal("ilość:2", Text(scene, "bronyilosctxt"));
		Assert.Equal("cena:1200", Text(scene, "bronycenatxt"));
		Assert.Equal("cena:30000", Text(scene, "c385cenatxt"));
		Assert.Equal("5/click", Text(scene, "plnclick"));
		Assert.Equal("5/sek", Text(scene, "kasazasekundetxt"));
		Assert.Equal("c385", Picture(scene, "ursusbtn"));
		Assert.True(scene.Get<Canvas>("CanvasHome").enabled);
		foreach (var off in new[] { "CanvasKomis", "CanvasSerwis", "caseselect", "case1", "case2", "item1", "item2" })
			Assert.False(scene.Get<Canvas>(off).enabled);
	}

	[Fact]
	public void ClickOnUrsusAddsPerClickIncome()
	{
		var scene = NewGame(0);
		scene.Click("ursusclk");
		Assert.Equal(1f, money.hajs);
		Assert.Equal("1PLN", Text(scene, "kasatxt"));
	}

	[Theory]
	[InlineData("bronybtn", "brony", 300, 2)]
	[InlineData("agregatbtn", "agregat", 900, 5)]
	[InlineData("rotacyjnabtn", "rotacyjna", 2700, 10)]
	[InlineData("siewnikbtn", "siewnik", 8100, 20)]
	[InlineData("Przyczepabtn", "przyczepa", 24300, 40)]
	[InlineData("Opryskiwaczbtn", "opryskiwacz", 72900, 80)]
	[InlineData("Rozrzutnikbtn", "rozrzutnik", 218700, 160)]
	[InlineData("Belarkabtn", "belarka", 656100, 320)]
	[InlineData("Kostkarkabtn", "kostkarka", 1968300, 640)]
	[InlineData("Z020btn", "z020", 5904900, 1280)]
	[InlineData("Gleboszbtn", "glebosz", 17714700, 2560)]
	public void UpgradeNeedsMoreThanItsPriceAndRaisesPerClickIncome(string button, string item, float price, int perClick)
	{
		var scene = NewGame(price);
		scene.Click(button);
		// At exactly the price nothing is bought: money, count and per-click income stay
		// unchanged, so a purchase needs strictly more money than the price.
		Assert.Equal(price, money.hajs);
		Assert.Equal(0, PlayerPrefs.GetInt(item + "ilosc"));
		Assert.Equal("1/click", Text(scene, "plnclick"));

		// Twice the price leaves exactly the price after one purchase; for brony, 600 becomes 300,
		// per-click becomes 1 + 2 = 3 and the next price shows 600.
		money.hajs = 2 * price;
		scene.Click(button);
		// Reads the saved value, not money.hajs, so a purchase must also write the money to
		// PlayerPrefs.
		Assert.Equal(price, PlayerPrefs.GetFloat("hajs"));
		Assert.Equal(1, PlayerPrefs.GetInt(item + "ilosc"));
		Assert.Equal("ilość:1", Text(scene, item + "ilosctxt"));
		Assert.Equal(1 + perClick + "/click", Text(scene, "plnclick"));
		Assert.Equal("cena:" + 2 * price, Text(scene, item + "cenatxt"));
	}

	[Fact]
	public void TopUpgradePriceStaysAboveMoneyPastSixtyOwned()
	{
		PlayerPrefs.SetInt("gleboszilosc", 61);
		// With 61 already owned, even 1e9 money buys nothing more: the money and the count stay as
		// they were.
		var scene = NewGame(1e9f);
		scene.Click("Gleboszbtn");
		Assert.Equal(1e9f, money.hajs);
		Assert.Equal(61, PlayerPrefs.GetInt("gleboszilosc"));
	}

	[Theory]
	[InlineData("c360btn", "c360", 5000, 2, 1)]
	[InlineData("c385btn", "c385", 15000, 5, 2)]
	[InlineData("c912btn", "c912", 45000, 10, 3)]
	[InlineData("C1224btn", "c1224", 135000, 20, 4)]
	[InlineData("C3512btn", "c3512", 405000, 40, 5)]
	public void TractorNeedsMoreThanItsPriceAndRaisesIncomeAndPicture(string button, string tractor, float price, int perSecond, int picture)
	{
		var scene = NewGame(price);
		scene.Click(button);
		Assert.Equal(price, money.hajs);
		Assert.Equal("0/sek", Text(scene, "kasazasekundetxt"));
		// No tractor is owned yet, so ursusbtn still has no picture.
		Assert.Null(Picture(scene, "ursusbtn"));

		money.hajs = 2 * price;
		scene.Click(button);
		Assert.Equal(price, money.hajs);
		Assert.Equal(1, PlayerPrefs.GetInt(tractor + "ilosc"));
		Assert.Equal(perSecond + "/sek", Text(scene, "kasazasekundetxt"));
		Assert.Equal("cena:" + 2 * price, Text(scene, tractor + "cenatxt"));
		// ursuszdj holds the picture index, 1 to 5 in the order of the rows above.
		Assert.Equal(picture, PlayerPrefs.GetInt("ursuszdj"));
		Assert.Equal(tractor, Picture(scene, "ursusbtn"));
	}

	[Fact]
	public void TractorPictureNeverMovesDown()
	{
		PlayerPrefs.SetInt("ursuszdj", 5);
		// Buying the lowest tractor (index 1) while index 5 is saved must keep the c3512 picture.
		var scene = NewGame(10000);
		scene.Click("c360btn");
		Assert.Equal(1, PlayerPrefs.GetInt("c360ilosc"));
		Assert.Equal("c3512", Picture(scene, "ursusbtn"));
	}

	[Fact]
	public void IncomeIsAddedEveryUpdatetimeSeconds()
	{
		PlayerPrefs.SetInt("c360ilosc", 1);
		var scene = NewGame(0);
		// Scene sets updatetime to 1: nothing is paid in the first 0.9 seconds of frames, and the
		// next 0.2 seconds cross one second and add one payment of 2, the per-second income of one
		// c360.
		scene.Wait(0.9f);
		Assert.Equal(0f, money.hajs);
		scene.Wait(0.2f);
		Assert.Equal(2f, money.hajs);
	}

	[Fact]
	public void SavedProgressIsBackOnNewStart()
	{
		var scene = NewGame(400);
		// 400 minus brony's 300 leaves 100; the click then adds 1 + 2, giving 103.
		scene.Click("bronybtn");
		scene.Click("ursusclk");
		scene.Click("save");
		// The second scene reads the same in-memory PlayerPrefs that the save click wrote.
		var next = new Scene();
		Assert.Equal("103PLN", Text(next, "kasatxt"));
		Assert.Equal("ilość:1", Text(next, "bronyilosctxt"));
		Assert.Equal("3/click", Text(next, "plnclick"));
	}

	[Theory]
	[InlineData("komisbtn", "CanvasKomis")]
	[InlineData("serwisbtn", "CanvasSerwis")]
	[InlineData("Caseselectbtn", "caseselect")]
	[InlineData("case1btn", "case1")]
	[InlineData("case2btn", "case2")]
	[InlineData("powrut", "CanvasHome")]
	public void ScreenButtonLeavesOnlyItsCanvasOn(string button, string canvas)
	{
		var scene = NewGame(0);
		// Turns a canvas other than home on first, so that powrut's return to CanvasHome is
		// visible.
		scene.Click("case2btn");
		scene.Click(button);
		foreach (var name in new[] { "CanvasHome", "CanvasKomis", "CanvasSerwis", "caseselect", "case1", "case2" })
			Assert.Equal(name == canvas, scene.Get<Canvas>(name).enabled);
	}

	// Random.InitState(1) makes the case draw 249, InitState(0) the draw 726.
	[Theory]
	[InlineData("Otworzskrzynie1", "Kkbtn", 10000, 1, "brony", "otrzymanyitem", "item1", "otworz")]
	[InlineData("Otworzskrzynie1", "Kkbtn", 10000, 0, "rotacyjna", "otrzymanyitem", "item1", "otworz")]
	[InlineData("Otworzskrzynie2", "Kkbtn2", 50000, 1, "siewnik", "otrzymanyajtem", "item2", "otworz2")]
	[InlineData("Otworzskrzynie2", "Kkbtn2", 50000, 0, "c385", "otrzymanyajtem", "item2", "otworz2")]
	public void CaseTakesItsPriceAndGivesTheDrawnItem(string open, string ok, float price, int seed, string item, string popupImage, string popup, string openButton)
	{
		var scene = NewGame(price);
		scene.Click(open);
		Assert.Equal(price, money.hajs);
		Assert.False(scene.Get<Canvas>(popup).enabled);

		// The extra 100 is what must remain after paying; InitState fixes the System.Random draw,
		// making the item repeatable.
		money.hajs = price + 100;
		Random.InitState(seed);
		scene.Click(open);
		Assert.Equal(100f, PlayerPrefs.GetFloat("hajs"));
		Assert.Equal("100PLN", Text(scene, "case2moneytxt"));
		Assert.Equal(item, Picture(scene, popupImage));
		Assert.True(scene.Get<Canvas>(popup).enabled);
		// The open button stays off while the popup is shown, and only the ok click turns it back
		// on.
		Assert.False(scene.Get<Button>(openButton).enabled);

		scene.Click(ok);
		Assert.False(scene.Get<Canvas>(popup).enabled);
		Assert.True(scene.Get<Button>(openButton).enabled);
		// A fresh scene shows the item's count from PlayerPrefs, so the drawn item must already be
		// saved.
		Assert.Equal("ilość:1", Text(new Scene(), item + "ilosctxt"));
	}
}
