/*
 * Switches between six canvases. Each public method, called from a button, enables exactly one
 * canvas and disables the other five, so only one screen shows at a time.
 */
using UnityEngine;

public class screenswitch : MonoBehaviour
{
	public Canvas CanvasHome;

	public Canvas CanvasKomis;

	public Canvas CanvasSerwis;

	public Canvas caseselect;

	public Canvas case1;

	public Canvas case2;

	/// <summary>
	/// Every method sets all six flags, not just the ones that change, so the result does not
	/// depend on which screen was showing before.
	/// </summary>
	public void komisbtn()
	{
		CanvasHome.enabled = false;
		CanvasKomis.enabled = true;
		CanvasSerwis.enabled = false;
		caseselect.enabled = false;
		case1.enabled = false;
		case2.enabled = false;
	}

	public void powrut()
	{
		CanvasHome.enabled = true;
		CanvasKomis.enabled = false;
		CanvasSerwis.enabled = false;
		caseselect.enabled = false;
		case1.enabled = false;
		case2.enabled = false;
	}

	public void serwisbtn()
	{
		CanvasHome.enabled = false;
		CanvasKomis.enabled = false;
		CanvasSerwis.enabled = true;
		caseselect.enabled = false;
		case1.enabled = false;
		case2.enabled = false;
	}

	public void Caseselectbtn()
	{
		CanvasHome.enabled = false;
		CanvasKomis.enabled = false;
		CanvasSerwis.enabled = false;
		caseselect.enabled = true;
		case1.enabled = false;
		case2.enabled = false;
	}

	public void case1btn()
	{
		CanvasHome.enabled = false;
		CanvasKomis.enabled = false;
		CanvasSerwis.enabled = false;
		caseselect.enabled = false;
		case1.enabled = true;
		case2.enabled = false;
	}

	public void case2btn()
	{
		CanvasHome.enabled = false;
		CanvasKomis.enabled = false;
		CanvasSerwis.enabled = false;
		caseselect.enabled = false;
		case1.enabled = false;
		case2.enabled = true;
	}

	/// <summary>
	/// The game opens on the home canvas, whatever enabled state the canvases had in the scene.
	/// </summary>
	private void Start()
	{
		CanvasHome.enabled = true;
		CanvasKomis.enabled = false;
		CanvasSerwis.enabled = false;
		caseselect.enabled = false;
		case1.enabled = false;
		case2.enabled = false;
	}

	private void Update()
	{
	}
}
