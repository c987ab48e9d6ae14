/// <summary>
/// A base widget; Show sets its visibility and ignores inRecursive.
/// </summary>
public class GUIBase_Widget
{
	public bool isVisible;
	
	public void Show(bool inShow, bool inRecursive)
	{
		this.isVisible = inShow;
	}
}
