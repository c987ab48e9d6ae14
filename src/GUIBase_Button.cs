public class GUIBase_Button : GUIBase_Widget
{
	public delegate void TouchDelegate();
	
	public delegate void ReleaseDelegate();
	
	public delegate void ReleaseDelegate2(GUIBase_Widget inWidget);
	
	public TouchDelegate touchDelegate;
	
	public ReleaseDelegate releaseDelegate;
	
	public ReleaseDelegate2 releaseDelegate2;
	
	public bool isDisabled;
	
	public void SetDisabled(bool inDisabled)
	{
		this.isDisabled = inDisabled;
	}
	
	/// <summary>
	/// A press from the GUI's input; a disabled button ignores it.
	/// </summary>
	public void Press()
	{
		if (!this.isDisabled)
		{
			this.touchDelegate?.Invoke();
			this.releaseDelegate?.Invoke();
			this.releaseDelegate2?.Invoke(this);
		}
	}
}
