/// <summary>
/// A widget holding a text; SetNewText replaces it, and Widget returns the label itself.
/// </summary>
public class GUIBase_Label : GUIBase_Widget
{
	public string text;
	
	public GUIBase_Widget Widget
	{
		get { return this; }
	}
	
	public void SetNewText(string inText)
	{
		this.text = inText;
	}
}
