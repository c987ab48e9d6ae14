using UnityEngine;

using System.Collections.Generic;

/// <summary>
/// Serves the texts of Resources/Texts.txt, a line a text: its id, '=', the text.
/// </summary>
public class TextDatabase
{
	public static TextDatabase instance = new TextDatabase();
	
	private Dictionary<int, string> m_Texts = new Dictionary<int, string>();
	
	public TextDatabase()
	{
		foreach (string line in ((TextAsset)Resources.Load("Texts")).text.Split('\n'))
		{
			int split = line.IndexOf('=');
			if (split > 0)
			{
				this.m_Texts[int.Parse(line.Substring(0, split))] = line.Substring(split + 1);
			}
		}
	}
	
	public string this[int inId]
	{
		get { return this.m_Texts[inId]; }
	}
}
