/*
 * Sells two loot crates for in-game money kept in static fields of money. Each open method checks
 * the balance, deducts the price, rolls a number and increments the matching item count. It saves
 * the balance and the count to PlayerPrefs, shows the item sprite and count label, then reveals a
 * result canvas and disables its open button. Kkbtn or Kkbtn2 hides that canvas and re-enables the
 * button, so each open is followed by its close call.
 */
using UnityEngine;
using UnityEngine.UI;

public class Opener : MonoBehaviour
{
	private int skrzynia1item;

	private int skrzynia2item;

	public Image otrzymanyitem;

	public Image otrzymanyitem2;

	public Image otrzymanyajtem;

	public Image otrzymanyajtem2;

	public Image Pic;

	public Image pic2;

	public Sprite brony;

	public Sprite rotacyjna;

	public Sprite c385;

	public Sprite przyczepa;

	public Sprite c360;

	public Sprite belarka;

	public Sprite siewnik;

	public Sprite opryskiwacz;

	public Text bronyilosctxt;

	public Text rotacyjnailosctxt;

	public Text c385ilosctxt;

	public Text przyczepailosctxt;

	public Text c360ilosctxt;

	public Text siewnikilosc;

	public Text opryskiwaczilosc;

	public Text belarkailosc;

	public Text case2moneytxt;

	public Button otworz;

	public Button okbtn;

	public Button otworz2;

	public Button okbtn2;

	public Canvas item1;

	public Canvas item2;

	/// <summary>
	/// Both result canvases start hidden and appear only after a paid open.
	/// </summary>
	private void Start()
	{
		item2.enabled = false;
		item1.enabled = false;
	}

	private void Update()
	{
		// This is rewritten every frame, so the label follows any change to money.hajs, including
		// the deductions below.
		case2moneytxt.text = money.hajs + "PLN";
	}

	public void Otworzskrzynie1()
	{
		// The check is strictly greater, so with exactly 10000 the call does nothing: no money is
		// taken and no canvas appears.
		if (money.hajs > 10000f)
		{
			money.hajs -= 10000f;
			// The new balance is saved before the roll, so the payment is stored whichever item
			// comes out.
			PlayerPrefs.SetFloat("hajs", money.hajs);
			// Unity's integer Random.Range excludes its upper bound, so the roll is 1 to 999. The
			// bands below cover 500, 300, 100 and 99 of those values. For example, a roll of 850
			// falls in 801–900 and gives c360.
			skrzynia1item = Random.Range(1, 1000);
			if (skrzynia1item <= 500)
			{
				money.bronyilosc++;
				otrzymanyitem.GetComponent<Image>().sprite = brony;
				otrzymanyitem2.GetComponent<Image>().sprite = brony;
				PlayerPrefs.SetInt("bronyilosc", money.bronyilosc);
				bronyilosctxt.text = "ilość:" + money.bronyilosc;
			}
			if (skrzynia1item > 500 && skrzynia1item <= 800)
			{
				money.rotacyjnailosc++;
				otrzymanyitem.GetComponent<Image>().sprite = rotacyjna;
				otrzymanyitem2.GetComponent<Image>().sprite = rotacyjna;
				PlayerPrefs.SetInt("rotacyjnailosc", money.rotacyjnailosc);
				rotacyjnailosctxt.text = "ilość:" + money.rotacyjnailosc;
			}
			if (skrzynia1item > 800 && skrzynia1item <= 900)
			{
				money.c360ilosc++;
				otrzymanyitem.GetComponent<Image>().sprite = c360;
				otrzymanyitem2.GetComponent<Image>().sprite = c360;
				PlayerPrefs.SetInt("c360ilosc", money.c360ilosc);
				c360ilosctxt.text = "ilość:" + money.c360ilosc;
			}
			if (skrzynia1item > 900 && skrzynia1item <= 1000)
			{
				money.przyczepailosc++;
				otrzymanyitem.GetComponent<Image>().sprite = przyczepa;
				otrzymanyitem2.GetComponent<Image>().sprite = przyczepa;
				PlayerPrefs.SetInt("przyczepailosc", money.przyczepailosc);
				przyczepailosctxt.text = "ilość:" + money.przyczepailosc;
			}
			// Until Kkbtn runs, the result stays on screen and the open button stays disabled.
			item1.enabled = true;
			otworz.enabled = false;
		}
	}

	public void Kkbtn()
	{
		item1.enabled = false;
		otworz.enabled = true;
	}

	public void Otworzskrzynie2()
	{
		// This follows the same flow as the first crate, with a price of 50000, its own images,
		// labels, canvas and button, and the same 1–999 bands.
		if (money.hajs > 50000f)
		{
			money.hajs -= 50000f;
			PlayerPrefs.SetFloat("hajs", money.hajs);
			skrzynia2item = Random.Range(1, 1000);
			if (skrzynia2item <= 500)
			{
				money.siewnikilosc++;
				otrzymanyajtem.GetComponent<Image>().sprite = siewnik;
				otrzymanyajtem2.GetComponent<Image>().sprite = siewnik;
				PlayerPrefs.SetInt("siewnikilosc", money.siewnikilosc);
				siewnikilosc.text = "ilość:" + money.siewnikilosc;
			}
			if (skrzynia2item > 500 && skrzynia2item <= 800)
			{
				money.c385ilosc++;
				otrzymanyajtem.GetComponent<Image>().sprite = c385;
				otrzymanyajtem2.GetComponent<Image>().sprite = c385;
				PlayerPrefs.SetInt("c385ilosc", money.c385ilosc);
				c385ilosctxt.text = "ilość:" + money.c385ilosc;
			}
			if (skrzynia2item > 800 && skrzynia2item <= 900)
			{
				money.opryskiwaczilosc++;
				otrzymanyajtem.GetComponent<Image>().sprite = opryskiwacz;
				otrzymanyajtem2.GetComponent<Image>().sprite = opryskiwacz;
				PlayerPrefs.SetInt("opryskiwaczilosc", money.opryskiwaczilosc);
				opryskiwaczilosc.text = "ilość:" + money.opryskiwaczilosc;
			}
			if (skrzynia2item > 900 && skrzynia2item <= 1000)
			{
				money.belarkailosc++;
				otrzymanyajtem.GetComponent<Image>().sprite = belarka;
				otrzymanyajtem2.GetComponent<Image>().sprite = belarka;
				PlayerPrefs.SetInt("belarkailosc", money.belarkailosc);
				belarkailosc.text = "ilość:" + money.belarkailosc;
			}
			item2.enabled = true;
			otworz2.enabled = false;
		}
	}

	public void Kkbtn2()
	{
		item2.enabled = false;
		otworz2.enabled = true;
	}
}
