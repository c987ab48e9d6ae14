using System;
using System.Collections.Generic;

/// <summary>
/// The menu that opens popups over itself; Back() hides the one on top.
/// </summary>
public class GuiMenu
{
	private Stack<BasePopupScreen> m_Popups = new Stack<BasePopupScreen>();
	
	public void ShowPopup(BasePopupScreen inPopup, string inCaption, string inText, Action<E_PopupResultCode> inHandler)
	{
		inPopup.Open(this, inHandler);
		inPopup.SetCaption(inCaption);
		inPopup.SetText(inText);
		inPopup.Show();
		this.m_Popups.Push(inPopup);
	}
	
	public void Back()
	{
		this.m_Popups.Pop().Hide();
	}
}
