/*
 * Loads every widget once, when the static Instance is created, into pivot and layout dictionaries
 * that GetPivot hands out, so all callers share the same layout objects.
 */
using UnityEngine;

using System;
using System.Collections.Generic;

/// <summary>
/// Builds the view from Resources/GuiLayouts.txt, a line a widget: pivot, layout, widget, widget class.
/// </summary>
public class MFGuiManager
{
	public static MFGuiManager Instance = new MFGuiManager();
	
	private Dictionary<string, GUIBase_Pivot> m_Pivots = new Dictionary<string, GUIBase_Pivot>();
	
	public MFGuiManager()
	{
		foreach (string line in ((TextAsset)Resources.Load("GuiLayouts")).text.Split('\n'))
		{
			string[] words = line.Split(' ');
			// A line without exactly four space-separated words, such as a blank one, is skipped.
			if (words.Length == 4)
			{
				if (!this.m_Pivots.ContainsKey(words[0]))
				{
					this.m_Pivots[words[0]] = new GUIBase_Pivot();
				}
				GUIBase_Pivot pivot = this.m_Pivots[words[0]];
				if (!pivot.ContainsKey(words[1]))
				{
					pivot[words[1]] = new GUIBase_Layout();
				}
				// Type.GetType takes the class name as written; a later line with the same pivot,
				// layout and widget replaces the earlier widget.
				pivot[words[1]][words[2]] = (GUIBase_Widget)Activator.CreateInstance(Type.GetType(words[3]));
			}
		}
	}
	
	public GUIBase_Pivot GetPivot(string inName)
	{
		return this.m_Pivots[inName];
	}
	
	public void ShowLayout(GUIBase_Layout inLayout, bool inShow)
	{
		inLayout.isVisible = inShow;
	}
}
