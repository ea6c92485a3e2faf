/*
 * Lets the player draw a stroke with the left mouse button and scores it on release. Pressing
 * clears the points and starts capture. While the button is held, each frame appends the cursor's
 * world point and redraws the LineRenderer. Releasing counts the level targets the stroke passed
 * near, reports that count to manager, then empties the line.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class linedraw : MonoBehaviour
{
	LineRenderer line;

	Vector2 mousepos;
	public List<Vector3> linepos = new List<Vector3>();
	Camera cam;

	public bool candraw;
	public managergaming manager;
	void Start()
	{
		GameDateManager.instance.CanDraw = true;
		candraw = false;
		mousepos = Vector2.zero;
		cam = Camera.main;
		line = this.gameObject.GetComponent<LineRenderer>();
	}

	// Update is called once per frame
	void Update()
	{
		if (GameDateManager.instance.CanDraw)
		{
			if (Input.GetMouseButtonDown(0))
			{
				linepos.Clear();
				GameDateManager.instance.isCurrentPage = true;
				FindObjectOfType<manageraudio>().play("1");
				candraw = true;
			}
			else if (Input.GetMouseButtonUp(0))
			{
				// Scoring reads linepos, so it must happen before the clear below.
				checkifwinorlose();
				candraw = false;
				linepos.Clear();
				line.positionCount = linepos.Count;
				line.SetPositions(linepos.ToArray());
			}

			if (candraw && GameDateManager.instance.isCurrentPage)
			{
				drawing();
				updateline();
			}
		}
	}

	public void drawing()
	{
		mousepos = cam.ScreenToWorldPoint(Input.mousePosition);
		linepos.Add(mousepos);
	}
	public void updateline()
	{
		var points = linepos.ToArray();
		line.positionCount = points.Length;
		line.SetPositions(points);
	}

	public void checkifwinorlose()
	{
		var sumtruepos = 0;
		// Targets are children of the current level's second child. The break counts each target
		// at most once, so three targets give a sum from 0 to 3.
		for (var j = 0; j < manager.currentlvl.transform.GetChild(1).gameObject.transform.childCount; j++)
		{
			GameObject target = manager.currentlvl.transform.GetChild(1).gameObject.transform.GetChild(j).gameObject;

			for (var i = 0; i < linepos.Count; i++)
			{
				if (Vector2.Distance(target.transform.position, linepos[i]) < 0.2f)
				{
					sumtruepos++;
					break;
				}
			}
		}
		manager.numcurrenttruepos = sumtruepos;
		manager.trueanswer = true;
	}
}
