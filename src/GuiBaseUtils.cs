/// <summary>
/// Looks widgets up by name in a layout and casts them; RegisterButtonDelegate overwrites both the
/// touch and release delegates, so a null argument clears an earlier one.
/// </summary>
public static class GuiBaseUtils
{
	public static GUIBase_TextArea PrepareTextArea(GUIBase_Layout inLayout, string inName)
	{
		return (GUIBase_TextArea)inLayout[inName];
	}
	
	public static GUIBase_Button RegisterButtonDelegate(GUIBase_Layout inLayout, string inName, GUIBase_Button.TouchDelegate inTouch, GUIBase_Button.ReleaseDelegate inRelease)
	{
		GUIBase_Button button = (GUIBase_Button)inLayout[inName];
		button.touchDelegate = inTouch;
		button.releaseDelegate = inRelease;
		return button;
	}
}
