/*
 * Shows on ursusbtn the sprite for the choice stored under the PlayerPrefs key ursuszdj, and
 * copies that value into a public static field.
 */
using UnityEngine;
using UnityEngine.UI;

public class Zmianazdj : MonoBehaviour
{
	public static int ursuszdj;

	public Sprite c360;

	public Button ursusbtn;

	public Sprite c385;

	public Sprite c912;

	public Sprite c1224;

	public Sprite c3512;

	private void Start()
	{
		// GetInt returns 0 for a missing key. A value of 0 or anything outside 1–5 matches no
		// branch and leaves the button's current sprite.
		ursuszdj = PlayerPrefs.GetInt("ursuszdj");
		if (ursuszdj == 1)
		{
			ursusbtn.GetComponent<Image>().sprite = c360;
		}
		if (ursuszdj == 2)
		{
			ursusbtn.GetComponent<Image>().sprite = c385;
		}
		if (ursuszdj == 3)
		{
			ursusbtn.GetComponent<Image>().sprite = c912;
		}
		if (ursuszdj == 4)
		{
			ursusbtn.GetComponent<Image>().sprite = c1224;
		}
		if (ursuszdj == 5)
		{
			ursusbtn.GetComponent<Image>().sprite = c3512;
		}
	}

	private void Update()
	{
		// The same mapping is re-read every frame, so a value saved elsewhere shows on the button
		// by the next frame.
		ursuszdj = PlayerPrefs.GetInt("ursuszdj");
		if (ursuszdj == 1)
		{
			ursusbtn.GetComponent<Image>().sprite = c360;
		}
		if (ursuszdj == 2)
		{
			ursusbtn.GetComponent<Image>().sprite = c385;
		}
		if (ursuszdj == 3)
		{
			ursusbtn.GetComponent<Image>().sprite = c912;
		}
		if (ursuszdj == 4)
		{
			ursusbtn.GetComponent<Image>().sprite = c1224;
		}
		if (ursuszdj == 5)
		{
			ursusbtn.GetComponent<Image>().sprite = c3512;
		}
	}
}
