/*
 * Maps layout names to layouts; GetLayout throws KeyNotFoundException for an unknown name.
 */
using System.Collections.Generic;

public class GUIBase_Pivot : Dictionary<string, GUIBase_Layout>
{
	public GUIBase_Layout GetLayout(string inName)
	{
		return this[inName];
	}
}
