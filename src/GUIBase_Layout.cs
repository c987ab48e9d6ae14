/*
 * A layout maps widget names to widgets and carries its own visibility flag.
 */
using System.Collections.Generic;

public class GUIBase_Layout : Dictionary<string, GUIBase_Widget>
{
	public bool isVisible;
}
