/*
 * Runs an idle clicker economy: a balance in the static float hajs grows by a per-click amount
 * through ursusclk and by a per-second amount on a timer in Update, and the button handlers spend
 * it on items. Each handler checks the balance, deducts the current price, increments that item's
 * count, raises either the click rate or the per-second rate, doubles the price basis, refreshes
 * its labels and writes the count and balance to PlayerPrefs. Start restores every count and the
 * balance from PlayerPrefs and rebuilds both rates from the counts. Update then recomputes all
 * prices and rates from the counts every frame, so the counts are the state that matters.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class money : MonoBehaviour
{
/// <summary>
/// Current balance; static so other scripts can read it, and persisted under the "hajs" key.
/// </summary>
public static float hajs;
public static int bronyilosc;
	/// <summary>
	/// Money per click; its base of 1 is the "+1" term in the rate formula used by Start and
	/// Update.
	/// </summary>
	float kasazaclick = 1f;
	/// <summary>
	/// Money per second, built only from the counts of the five c-prefixed items.
	/// </summary>
	float kasazasekunde;
    /// <summary>
    /// Seconds accumulated since the last timed payout in Update.
    /// </summary>
    float counter = 0;
	
	/// <summary>
	/// Payout interval in seconds, set in the Inspector; each payout adds kasazasekunde times this
	/// value.
	/// </summary>
	public int updatetime;
	/// <summary>
	/// Price of the next purchase from bronybtn; it is the only price held as int, the rest are
	/// float.
	/// </summary>
	int bronycena = 300;
	float c360cena = 5000;
	float c385cena = 15000;
	float c912cena = 45000;
	float agregatcena = 900;
	float rotacyjnacena = 2700;
	float siewnikcena = 8100;
	float przyczepacena = 24300;
	float opryskiwaczcena = 72900;
	float rozrzutnikcena = 218700;
	float belarkacena = 656100;
	float c1224cena = 135000;
	float kostkarkacena = 1968300;
	float c3512cena = 405000;
	public static int c360ilosc;
	public static int c385ilosc;
	/// <summary>
	/// Unlike the other counts this one is per instance rather than static, though Start still
	/// loads it from PlayerPrefs.
	/// </summary>
	int c912ilosc = 0;
	public static int agregatilosc;
	public static int rotacyjnailosc;
	public static int siewnikilosc;
	public static int przyczepailosc;
	public static int opryskiwaczilosc;
	public static int rozrzutnikilosc;
	public static int belarkailosc;
	public static int c1224ilosc;
	public static int kostkarkailosc;
	public static int z020ilosc;
	float z020cena = 5904900;
	public static int gleboszilosc;
	public static int c3512ilosc;
	float gleboszcena = 17714700;
	/// <summary>
	/// Rounded long copies of the balance and the prices, refreshed at the top of every Update and
	/// used for the labels so they show whole numbers.
	/// </summary>
	long longhajs;
	long longbrony;
	long longagregat;
	long longrotacyjna;
	long longsiewnik;
	long longprzyczepa;
	long longopryskiwacz;
	long longrozrzutnik;
	long longbelarka;
	long longkostkarka;
	long longc360;
	long longc385;
	long longc912;
	long longc1224;
	long longz020;
	long longglebosz;
	long longc3512;
	
	
	/// <summary>
	/// UI labels assigned in the Inspector; moneykomis, moneyserwis and kasatxt all show the same
	/// balance.
	/// </summary>
	public Text kasazasekundetxt;
	public Text kasatxt;
	public Text plnclick;
	public Text moneykomis;
	public Text moneyserwis;
	public Text bronyilosctxt;
	public Text bronycenatxt;
	public Text c360ilosctxt;
	public Text c360cenatxt;
	public Text c385ilosctxt;
	public Text c385cenatxt;
	public Text agregatcenatxt;
	public Text agregatilosctxt;
	public Text rotacyjnailosctxt;
	public Text rotacyjnacenatxt;
	public Text siewnikilosctxt;
	public Text siewnikcenatxt;
	public Text przyczepailosctxt;
	public Text przyczepacenatxt;
	public Text c912ilosctxt;
	public Text c912cenatxt;
	
	public Text opryskiwaczcenatxt;
	public Text opryskiwaczilosctxt;
	public Text rozrzutnikcenatxt;
	public Text rozrzutnikilosctxt;
	public Text belarkailosctxt;
	public Text belarkacenatxt;
	public Text c1224ilosctxt;
	public Text c1224cenatxt;
	public Text casehajstxt;
	public Text kostkarkailosctxt;
	public Text kostkarkacenatxt;
	public Text z020ilosctxt;
	public Text z020cenatxt;
	public Text gleboszilosctxt;
	public Text gleboszcenatxt;
	public Text c3512ilosctxt;
	public Text c3512cenatxt;
	

	/// <summary>
	/// Adds the click value to the balance; the labels use longhajs, which is refreshed only in
	/// Update, so they show the new amount from the next frame.
	/// </summary>
	public void ursusclk()
	{
		hajs += kasazaclick;
		moneykomis.text = (longhajs+"PLN");
		moneyserwis.text = (longhajs+"PLN");
		kasatxt.text = (longhajs+"PLN");
	}
	
	
	
	/// <summary>
	/// Template shared by every purchase handler below: the balance must be strictly greater than
	/// the price, so holding exactly the price is not enough.
	/// </summary>
	public void bronybtn()
	{
		if (hajs > bronycena)
		{
			hajs -= bronycena;
			bronyilosc++;
			// Each unit adds 2 per click, matching the bronyilosc*2 term of the formula Update
			// applies.
			kasazaclick += 2;
			// After the first unit the price becomes count*300*2, for example 600 at one unit and
			// 1200 at two; Update applies the same formula every frame.
			bronycena = bronyilosc*300*2;
			bronyilosctxt.text = "ilość:" + bronyilosc;
			moneykomis.text = (longhajs + "PLN");
			moneyserwis.text = (longhajs + "PLN");
			kasatxt.text = (longhajs + "PLN");
			bronycenatxt.text = "cena:" + bronycena;
			plnclick.text = (kasazaclick + "/click");
			// Count and balance are saved right away, so Update's PlayerPrefs check sees the new
			// count on its next run.
			PlayerPrefs.SetInt("bronyilosc",bronyilosc);
			PlayerPrefs.SetFloat("hajs",hajs);
		}
	}
	
	/// <summary>
	/// Writes only the balance; counts are already written at purchase time.
	/// </summary>
	public void save()
	{
		PlayerPrefs.SetFloat("hajs",hajs);
	}
	
	/// <summary>
	/// Like bronybtn, but this item raises the per-second rate by 2 instead of the click rate.
	/// </summary>
	public void c360btn()
	{
		if (hajs > c360cena)
		{
			hajs -= c360cena;
			c360ilosc++;
			kasazasekunde += 2;
			c360cena = c360ilosc*5000*2;
			c360ilosctxt.text = "ilość:" + c360ilosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			c360cenatxt.text = "cena:" + c360cena;
			kasazasekundetxt.text = (kasazasekunde+"/sek");
			PlayerPrefs.SetInt("c360ilosc",c360ilosc);
			PlayerPrefs.SetFloat("hajs",hajs);
			// Raises the shared Zmianazdj.ursuszdj to at least 1 and saves it; it is never
			// lowered, so buying a lower tier after a higher one leaves it alone.
			if (Zmianazdj.ursuszdj <1)
			{
				Zmianazdj.ursuszdj = 1;
				PlayerPrefs.SetInt("ursuszdj",Zmianazdj.ursuszdj);
			}
			
		}
	}
	/// <summary>
	/// Same pattern as bronybtn with base price 900 and 5 per click.
	/// </summary>
	public void agregatbtn()
	{
		if (hajs > agregatcena)
		{
			hajs -= agregatcena;
			agregatilosc++;
			kasazaclick += 5;
			agregatcena = agregatilosc*900*2;
			agregatilosctxt.text = "ilość:" + agregatilosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			agregatcenatxt.text = "cena:" + agregatcena;
			plnclick.text = (kasazaclick+ "/click");
			PlayerPrefs.SetInt("agregatilosc",agregatilosc);
			PlayerPrefs.SetFloat("hajs",hajs);
		}
	}
	
	
	/// <summary>
	/// Base price 2700, adds 10 per click.
	/// </summary>
	public void rotacyjnabtn()
	{
		if (hajs > rotacyjnacena)
		{
			hajs -= rotacyjnacena;
			rotacyjnailosc++;
			kasazaclick += 10;
			rotacyjnacena = rotacyjnailosc*2700*2;
			rotacyjnailosctxt.text = "ilość:" + rotacyjnailosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			rotacyjnacenatxt.text = "cena:" + rotacyjnacena;
			plnclick.text = (kasazaclick+ "/click");
			PlayerPrefs.SetInt("rotacyjnailosc",rotacyjnailosc);
			PlayerPrefs.SetFloat("hajs",hajs);
		}
	}
	
	
	/// <summary>
	/// Per-second item: base price 15000, adds 5 per second and lifts ursuszdj to at least 2.
	/// </summary>
	public void c385btn()
	{
		if (hajs > c385cena)
		{
			hajs -= c385cena;
			c385ilosc++;
			kasazasekunde += 5;
			c385cena = c385ilosc*15000*2;
			c385ilosctxt.text = "ilość:" + c385ilosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			c385cenatxt.text = "cena:" + c385cena;
			kasazasekundetxt.text = (kasazasekunde+"/sek");
			PlayerPrefs.SetInt("c385ilosc",c385ilosc);
			PlayerPrefs.SetFloat("hajs",hajs);
			if (Zmianazdj.ursuszdj <2)
			{
				Zmianazdj.ursuszdj = 2;
				PlayerPrefs.SetInt("ursuszdj",Zmianazdj.ursuszdj);
			}

		}
	}
	
	/// <summary>
	/// Base price 8100, adds 20 per click.
	/// </summary>
	public void siewnikbtn()
	{
		if (hajs > siewnikcena)
		{
			hajs -= siewnikcena;
			siewnikilosc++;
			kasazaclick += 20;
			siewnikcena = siewnikilosc*8100*2;
			siewnikilosctxt.text = "ilość:" + siewnikilosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			siewnikcenatxt.text = "cena:" + siewnikcena;
			plnclick.text = (kasazaclick+ "/click");
			PlayerPrefs.SetInt("siewnikilosc",siewnikilosc);
			PlayerPrefs.SetFloat("hajs",hajs);
		}
	}
	
	/// <summary>
	/// Base price 24300, adds 40 per click.
	/// </summary>
	public void Przyczepabtn()
	{
		if (hajs > przyczepacena)
		{
			hajs -= przyczepacena;
			przyczepailosc++;
			kasazaclick += 40;
			przyczepacena = przyczepailosc*24300*2;
			przyczepailosctxt.text = "ilość:" + przyczepailosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			przyczepacenatxt.text = "cena:" + przyczepacena;
			plnclick.text = (kasazaclick+ "/click");
			PlayerPrefs.SetInt("przyczepailosc",przyczepailosc);
			PlayerPrefs.SetFloat("hajs",hajs);
		}
	}
	
	/// <summary>
	/// Base price 72900, adds 80 per click.
	/// </summary>
	public void Opryskiwaczbtn()
	{
		if (hajs > opryskiwaczcena)
		{
			hajs -= opryskiwaczcena;
			opryskiwaczilosc++;
			kasazaclick += 80;
			opryskiwaczcena = opryskiwaczilosc*72900*2;
			opryskiwaczilosctxt.text = "ilość:" + opryskiwaczilosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			opryskiwaczcenatxt.text = "cena:" + opryskiwaczcena;
			plnclick.text = (kasazaclick+ "/click");
			PlayerPrefs.SetInt("opryskiwaczilosc",opryskiwaczilosc);
			PlayerPrefs.SetFloat("hajs",hajs);
		}
	}
	
	/// <summary>
	/// Per-second item using the instance count c912ilosc: base price 45000, adds 10 per second and
	/// lifts ursuszdj to at least 3.
	/// </summary>
	public void c912btn()
	{
		if (hajs > c912cena)
		{
			hajs -= c912cena;
			c912ilosc++;
			kasazasekunde += 10;
			c912cena = c912ilosc*45000*2;
			c912ilosctxt.text = "ilość:" + c912ilosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			c912cenatxt.text = "cena:" + c912cena;
			kasazasekundetxt.text = (kasazasekunde+"/sek");
			PlayerPrefs.SetInt("c912ilosc",c912ilosc);
			PlayerPrefs.SetFloat("hajs",hajs);
			if (Zmianazdj.ursuszdj <3)
			{
				Zmianazdj.ursuszdj = 3;
				PlayerPrefs.SetInt("ursuszdj",Zmianazdj.ursuszdj);
			}

		}
	}
	
	/// <summary>
	/// Base price 218700, adds 160 per click.
	/// </summary>
	public void Rozrzutnikbtn()
	{
		if (hajs > rozrzutnikcena)
		{
			hajs -= rozrzutnikcena;
			rozrzutnikilosc++;
			kasazaclick += 160;
			rozrzutnikcena = rozrzutnikilosc*218700*2;
			rozrzutnikilosctxt.text = "ilość:" + rozrzutnikilosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			rozrzutnikcenatxt.text = "cena:" + rozrzutnikcena;
			plnclick.text = (kasazaclick+ "/click");
			PlayerPrefs.SetInt("rozrzutnikilosc",rozrzutnikilosc);
			PlayerPrefs.SetFloat("hajs",hajs);
		}
	}
	
	/// <summary>
	/// Base price 656100, adds 320 per click.
	/// </summary>
	public void Belarkabtn()
	{
		if (hajs > belarkacena)
		{
			hajs -= belarkacena;
			belarkailosc++;
			kasazaclick += 320;
			belarkacena = belarkailosc*656100*2;
			belarkailosctxt.text = "ilość:" + belarkailosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			belarkacenatxt.text = "cena:" + belarkacena;
			plnclick.text = (kasazaclick+ "/click");
			PlayerPrefs.SetInt("belarkailosc",belarkailosc);
			PlayerPrefs.SetFloat("hajs",hajs);
		}
	}
	
	/// <summary>
	/// Per-second item: base price 135000, adds 20 per second and lifts ursuszdj to at least 4.
	/// </summary>
	public void C1224btn()
	{
		if (hajs > c1224cena)
		{
			hajs -= c1224cena;
			c1224ilosc += 1;
			kasazasekunde += 20;
			c1224cena = c1224ilosc*135000*2;
			c1224ilosctxt.text = "ilość:" + c1224ilosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			c1224cenatxt.text = "cena:" + c1224cena;
			kasazasekundetxt.text = (kasazasekunde+"/sek");
			PlayerPrefs.SetInt("c1224ilosc",c1224ilosc);
			PlayerPrefs.SetFloat("hajs",hajs);
			if (Zmianazdj.ursuszdj <4)
			{
				Zmianazdj.ursuszdj = 4;
				PlayerPrefs.SetInt("ursuszdj",Zmianazdj.ursuszdj);
			}

		}
	}
	
	/// <summary>
	/// Per-second item: base price 405000, adds 40 per second and lifts ursuszdj to at least 5.
	/// </summary>
	public void C3512btn()
	{
		if (hajs > c3512cena)
		{
			hajs -= c3512cena;
			c3512ilosc += 1;
			kasazasekunde += 40;
			c3512cena = c3512ilosc*405000*2;
			c3512ilosctxt.text = "ilość:" + c3512ilosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			c3512cenatxt.text = "cena:" + c3512cena;
			kasazasekundetxt.text = (kasazasekunde+"/sek");
			PlayerPrefs.SetInt("c3512ilosc",c3512ilosc);
			PlayerPrefs.SetFloat("hajs",hajs);
			if (Zmianazdj.ursuszdj <5)
			{
				Zmianazdj.ursuszdj = 5;
				PlayerPrefs.SetInt("ursuszdj",Zmianazdj.ursuszdj);
			}
		}
	}
	
	/// <summary>
	/// Base price 1968300, adds 640 per click.
	/// </summary>
	public void Kostkarkabtn()
	{
		if (hajs > kostkarkacena)
		{
			hajs -= kostkarkacena;
			kostkarkailosc++;
			kasazaclick += 640;
			kostkarkacena = kostkarkailosc*1968300*2;
			kostkarkailosctxt.text = "ilość:" + kostkarkailosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			kostkarkacenatxt.text = "cena:" + kostkarkacena;
			plnclick.text = (kasazaclick+ "/click");
			PlayerPrefs.SetInt("kostkarkailosc",kostkarkailosc);
			PlayerPrefs.SetFloat("hajs",hajs);
		}
	}
	
	/// <summary>
	/// Base price 5904900, adds 1280 per click; its price label is written only by Update, on the
	/// next frame.
	/// </summary>
	public void Z020btn()
	{
		if (hajs > z020cena)
		{
			hajs -= z020cena;
			z020ilosc++;
			kasazaclick += 1280;
			z020cena = z020ilosc*5904900*2;
			z020ilosctxt.text = "ilość:" + z020ilosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			plnclick.text = (kasazaclick+ "/click");
			PlayerPrefs.SetInt("z020ilosc",z020ilosc);
			PlayerPrefs.SetFloat("hajs",hajs);
		}
	}
	
	/// <summary>
	/// Base price 17714700, adds 2560 per click; as with Z020btn, Update writes the price label.
	/// </summary>
	public void Gleboszbtn()
	{
		if (hajs > gleboszcena)
		{
			hajs -= gleboszcena;
			gleboszilosc++;
			kasazaclick += 2560;
			// The f suffix makes this product float rather than int.
			gleboszcena = gleboszilosc*17714700f*2;
			gleboszilosctxt.text = "ilość:" + gleboszilosc;
			moneykomis.text = (hajs + "PLN");
			moneyserwis.text = (hajs + "PLN");
			kasatxt.text = (hajs + "PLN");
			plnclick.text = (kasazaclick+ "/click");
			PlayerPrefs.SetInt("gleboszilosc",gleboszilosc);
			PlayerPrefs.SetFloat("hajs",hajs);
		}
	}
	
	/// <summary>
	/// Restores saved state once at scene start; PlayerPrefs returns 0 for missing keys, so a first
	/// run starts with no balance and no items.
	/// </summary>
	void Start()
	{
		hajs = PlayerPrefs.GetFloat("hajs");
		
		bronyilosc = PlayerPrefs.GetInt("bronyilosc");
		agregatilosc = PlayerPrefs.GetInt("agregatilosc");
		rotacyjnailosc = PlayerPrefs.GetInt("rotacyjnailosc");
		siewnikilosc = PlayerPrefs.GetInt("siewnikilosc");
		przyczepailosc = PlayerPrefs.GetInt("przyczepailosc");
		opryskiwaczilosc = PlayerPrefs.GetInt("opryskiwaczilosc");
		c360ilosc = PlayerPrefs.GetInt("c360ilosc");
		c385ilosc = PlayerPrefs.GetInt("c385ilosc");
		c912ilosc = PlayerPrefs.GetInt("c912ilosc");
		c1224ilosc = PlayerPrefs.GetInt("c1224ilosc");
		c3512ilosc = PlayerPrefs.GetInt("c3512ilosc");
		rozrzutnikilosc = PlayerPrefs.GetInt("rozrzutnikilosc");
		belarkailosc = PlayerPrefs.GetInt("belarkailosc");
		kostkarkailosc = PlayerPrefs.GetInt("kostkarkailosc");
		z020ilosc = PlayerPrefs.GetInt("z020ilosc");
		gleboszilosc = PlayerPrefs.GetInt("gleboszilosc");
		
		// The balance labels read the stored float directly, so they may show decimals until
		// Update switches them to the rounded longhajs.
		kasatxt.text = (PlayerPrefs.GetFloat("hajs") + "PLN");
		moneykomis.text = (PlayerPrefs.GetFloat("hajs") + "PLN");
		moneyserwis.text = (PlayerPrefs.GetFloat("hajs") + "PLN");
		
		bronyilosctxt.text = "ilość:" + bronyilosc;
		rotacyjnailosctxt.text = "ilość:" + rotacyjnailosc;
		siewnikilosctxt.text = "ilość:" + siewnikilosc;
		przyczepailosctxt.text = "ilość:" + przyczepailosc;
		agregatilosctxt.text = "ilość:" + agregatilosc;
		opryskiwaczilosctxt.text = "ilość:" + opryskiwaczilosc;
		c360ilosctxt.text = "ilość:" + c360ilosc;
		c385ilosctxt.text = "ilość:" + c385ilosc;
		c912ilosctxt.text = "ilość:" + c912ilosc;
		rozrzutnikilosctxt.text = "ilość:" + rozrzutnikilosc;
		belarkailosctxt.text = "ilość:" + belarkailosc;
		c1224ilosctxt.text = "ilość:" + c1224ilosc;
		c3512ilosctxt.text = "ilość:" + c3512ilosc;
		kostkarkailosctxt.text = "ilość:" + kostkarkailosc;
		z020ilosctxt.text = "ilość:" + z020ilosc;
		gleboszilosctxt.text = "ilość:" + gleboszilosc;
		
		// Rates are rebuilt from counts rather than stored; for example one bronyilosc and two
		// agregatilosc give 2 + 10 + 1 = 13 per click.
		kasazaclick = bronyilosc*2 + agregatilosc*5 + rotacyjnailosc*10 + siewnikilosc*20 + przyczepailosc *40 + opryskiwaczilosc*80 + rozrzutnikilosc*160 + belarkailosc*320 + kostkarkailosc*640 + z020ilosc*1280 + gleboszilosc*2560 +1;
		// With no per-second items this is 0, so the timer pays nothing.
		kasazasekunde = c360ilosc*2 + c385ilosc*5 + c912ilosc*10 + c1224ilosc*20 + c3512ilosc*40 ;
		kasazasekundetxt.text = (kasazasekunde+"/sek");
		
	}
     
   
	/// <summary>
	/// Runs every frame: rounds values for display, resets each price from its count, saves the
	/// balance, rebuilds both rates and pays the timed income.
	/// </summary>
	void Update()
	{
		// Convert.ToInt64 on a float rounds to the nearest integer, with halves going to the even
		// one.
		longhajs = Convert.ToInt64(hajs);
		longc360 = Convert.ToInt64(c360cena);
		longc385 = Convert.ToInt64(c385cena);
		longc912 = Convert.ToInt64(c912cena);
		longc1224 = Convert.ToInt64(c1224cena);
		longc3512 = Convert.ToInt64(c3512cena);
		longbrony = Convert.ToInt64(bronycena);
		longagregat = Convert.ToInt64(agregatcena);
		longrotacyjna = Convert.ToInt64(rotacyjnacena);
		longsiewnik = Convert.ToInt64(siewnikcena);
		longprzyczepa = Convert.ToInt64(przyczepacena);
		longopryskiwacz = Convert.ToInt64(opryskiwaczcena);
		longrozrzutnik = Convert.ToInt64(rozrzutnikcena);
		longbelarka = Convert.ToInt64(belarkacena);
		longkostkarka = Convert.ToInt64(kostkarkacena);
		longz020 = Convert.ToInt64(z020cena);
		longglebosz = Convert.ToInt64(gleboszcena);
		// Tests the count saved in PlayerPrefs, not the field; a count of 0 keeps the base price,
		// otherwise price = count*base*2, so one unit already costs twice the base.
		if (PlayerPrefs.GetInt("bronyilosc") == 0)
		{
		bronycena = 300;
		// The label uses longbrony as rounded at the top of this frame, before this block
		// recomputes the price.
		bronycenatxt.text = "cena:"+longbrony;
		}
		else {
		bronycena = bronyilosc*300*2;
		bronycenatxt.text = "cena:"+longbrony;}
		
		if (PlayerPrefs.GetInt("c360ilosc") ==0)
		{
		c360cena = 5000;
		c360cenatxt.text = "cena:"+longc360;
		}
		else{
			 c360cena = c360ilosc*5000*2;
			 c360cenatxt.text = "cena:"+longc360;
			 }
		if (PlayerPrefs.GetInt("agregatilosc") == 0)
		{
		agregatcena = 900;
		agregatcenatxt.text = "cena:"+longagregat;
		}
		else{
			agregatcena = agregatilosc*900*2;
			agregatcenatxt.text = "cena:"+longagregat;
			}
		if (PlayerPrefs.GetInt("rotacyjnailosc") == 0)
		{
		rotacyjnacena = 2700;
		rotacyjnacenatxt.text = "cena:"+longrotacyjna;
		}
		else{
			rotacyjnacena = rotacyjnailosc*2700*2;
			rotacyjnacenatxt.text = "cena:"+longrotacyjna;
			}
		
		if (PlayerPrefs.GetInt("c385ilosc") ==0)
		{
		c385cena = 15000;
		c385cenatxt.text = "cena:"+longc385;
		}
		else{
			c385cena = c385ilosc*15000*2;
			c385cenatxt.text = "cena:"+longc385;}
			
		if (PlayerPrefs.GetInt("siewnikilosc") == 0)
		{
		siewnikcena = 8100;
		siewnikcenatxt.text = "cena:"+longsiewnik;
		}
		else{
			siewnikcena = siewnikilosc*8100*2;
			siewnikcenatxt.text = "cena:"+longsiewnik;
			}
		if (PlayerPrefs.GetInt("przyczepailosc") == 0)
		{
		przyczepacena = 24300;
		przyczepacenatxt.text = "cena:"+longprzyczepa;
		}
		else{
			przyczepacena = przyczepailosc*24300*2;
			przyczepacenatxt.text = "cena:"+longprzyczepa;
			}
			
		if (PlayerPrefs.GetInt("c912ilosc") ==0)
		{
		c912cena = 45000;
		c912cenatxt.text = "cena:"+longc912;
		}
		else{
			c912cena = c912ilosc*45000*2;
			c912cenatxt.text = "cena:"+longc912;}
		if (PlayerPrefs.GetInt("opryskiwaczilosc") == 0)
		{
		opryskiwaczcena = 72900;
		opryskiwaczcenatxt.text = "cena:"+longopryskiwacz;
		}
		else{
			opryskiwaczcena = opryskiwaczilosc*72900*2;
			opryskiwaczcenatxt.text = "cena:"+longopryskiwacz;
			}
		if (PlayerPrefs.GetInt("rozrzutnikilosc") == 0)
		{
		rozrzutnikcena = 218700;
		rozrzutnikcenatxt.text = "cena:"+longrozrzutnik;
		}
		else{
			rozrzutnikcena = rozrzutnikilosc*218700*2;
			rozrzutnikcenatxt.text = "cena:"+longrozrzutnik;
			}
		if (PlayerPrefs.GetInt("belarkailosc") == 0)
		{
		belarkacena = 656100;
		belarkacenatxt.text = "cena:"+longbelarka;
		}
		else{
			belarkacena = belarkailosc*656100*2;
			belarkacenatxt.text = "cena:"+longbelarka;
			}
		if (PlayerPrefs.GetInt("c1224ilosc") ==0)
		{
		c1224cena = 135000;
		c1224cenatxt.text = "cena:"+longc1224;
		}
		else{
			c1224cena = c1224ilosc*135000*2;
			c1224cenatxt.text = "cena:"+longc1224;}
		if (PlayerPrefs.GetInt("c3512ilosc") ==0)
		{
		c3512cena = 405000;
		c3512cenatxt.text = "cena:"+longc3512;
		}
		else{
			c3512cena = c3512ilosc*405000*2;
			c3512cenatxt.text = "cena:"+longc3512;}
		if (PlayerPrefs.GetInt("kostkarkailosc") == 0)
		{
		kostkarkacena = 1968300;
		kostkarkacenatxt.text = "cena:"+longkostkarka;
		}
		else{
			kostkarkacena = kostkarkailosc*1968300*2;
			kostkarkacenatxt.text = "cena:"+longkostkarka;
			}
		if (PlayerPrefs.GetInt("z020ilosc") == 0)
		{
		z020cena = 5904900;
		z020cenatxt.text = "cena:"+longz020;
		}
		else{
			z020cena = z020ilosc*5904900*2;
			z020cenatxt.text = "cena:"+longz020;
			}
		if (PlayerPrefs.GetInt("gleboszilosc") == 0)
		{
		gleboszcena = 17714700;
		gleboszcenatxt.text = "cena:"+longglebosz;
		}
		else{
			gleboszcena = gleboszilosc*17714700f*2;
			gleboszcenatxt.text = "cena:"+longglebosz;
			}
		
		// Shows the per-second rate from before the recompute a few lines below.
		kasazasekundetxt.text = (kasazasekunde+"/sek");
		
		kasatxt.text = (longhajs+"PLN");
		// The balance is written to PlayerPrefs on every frame as well as at purchases.
		PlayerPrefs.SetFloat("hajs",hajs);
		kasatxt.text = (longhajs+"PLN");
		moneykomis.text = (longhajs+"PLN");
		moneyserwis.text = (longhajs+"PLN");
		
		// Recomputed each frame with the same formulas as Start, so the increments made by the
		// purchase handlers are overwritten with matching values.
		kasazaclick = bronyilosc*2 + agregatilosc*5 + rotacyjnailosc*10 + siewnikilosc*20 + przyczepailosc *40 + opryskiwaczilosc*80 + rozrzutnikilosc*160 + belarkailosc*320 + kostkarkailosc*640 + z020ilosc*1280 + gleboszilosc*2560 +1;
		kasazasekunde = c360ilosc*2 + c385ilosc*5 + c912ilosc*10 + c1224ilosc*20 + c3512ilosc*40 ;
		
		
		plnclick.text = (kasazaclick+"/click");
		// Shows the raw float balance, not the rounded long used by the other balance labels.
		casehajstxt.text = (hajs + "PLN");
		
		// Accumulates frame time until it reaches updatetime, then pays kasazasekunde*updatetime
		// at once; with updatetime 2 and a rate of 7, about every 2 seconds 14 is added.
		if (counter < updatetime)
		{
			counter += Time.deltaTime;
		}
		else
		{
			//dodaj pieniadze
			hajs += kasazasekunde*updatetime;
			counter = 0; //resetujemy timer 
		}
		
	}
    
}
