/*
 * GuiMenu.ShowPopup drives a popup through Open, SetCaption, SetText and Show. Open keeps the
 * owner menu and the result handler, and calls OnGUI_Init while isInitialized is false, which only
 * a subclass can set. Subclasses fill in the OnGUI_ hooks and report through SendResult, which
 * calls the kept handler.
 */
using System;

/// <summary>
/// A popup that its owner menu initialises once, then shows and hides; the result goes to the
/// handler that the opener gave.
/// </summary>
public abstract class BasePopupScreen
{
	protected GuiMenu m_OwnerMenu;
	
	protected bool isInitialized;
	
	private Action<E_PopupResultCode> m_Handler;
	
	public abstract void SetCaption(string inCaption);
	
	public abstract void SetText(string inText);
	
	public void Open(GuiMenu inOwnerMenu, Action<E_PopupResultCode> inHandler)
	{
		this.m_OwnerMenu = inOwnerMenu;
		this.m_Handler = inHandler;
		if (!this.isInitialized)
		{
			this.OnGUI_Init();
		}
	}
	
	public void Show()
	{
		this.OnGUI_Show();
	}
	
	public void Hide()
	{
		this.OnGUI_Hide();
	}
	
	protected virtual void OnGUI_Init()
	{
	}
	
	protected virtual void OnGUI_Show()
	{
	}
	
	protected virtual void OnGUI_Hide()
	{
	}
	
	protected virtual void OnGUI_Update()
	{
	}
	
	protected virtual void OnGUI_Destroy()
	{
	}
	
	/// <summary>
	/// RegisterButtonDelegate clears the plain release delegate; the release that receives the
	/// button is set after it.
	/// </summary>
	protected GUIBase_Button PrepareButton(GUIBase_Layout inLayout, string inName, GUIBase_Button.TouchDelegate inTouch, GUIBase_Button.ReleaseDelegate2 inRelease)
	{
		GUIBase_Button button = GuiBaseUtils.RegisterButtonDelegate(inLayout, inName, inTouch, null);
		button.releaseDelegate2 = inRelease;
		return button;
	}
	
	protected GUIBase_Label PrepareLabel(GUIBase_Layout inLayout, string inName)
	{
		return (GUIBase_Label)inLayout[inName];
	}
	
	protected void SendResult(E_PopupResultCode inResult)
	{
		this.m_Handler(inResult);
	}
}
