/// <summary>
/// A widget whose text is set from TextDatabase by id; an unknown id throws KeyNotFoundException.
/// </summary>
public class GUIBase_TextArea : GUIBase_Widget
{
	public string text;
	
	public void SetNewText(int inTextId)
	{
		this.text = TextDatabase.instance[inTextId];
	}
}
