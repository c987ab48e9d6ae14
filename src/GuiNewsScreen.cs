/*
 * Shows a fixed list of text ids in a popup, one text per page, with a page counter and
 * previous/next buttons. OnGUI_Init binds the widgets of the "News" layout, fills the list and
 * restores the saved page, and OnGUI_Show then renders that page. Every page change goes through
 * UpdateText, which enables or disables the buttons and raises the "NewsRead" high-water mark.
 * Closing stores the current page under "NewsLastPage".
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;






public class GuiNewsScreen : BasePopupScreen
{
	private GUIBase_Pivot m_ScreenPivot;
	
	private GUIBase_Layout m_ScreenLayout;
	
	private GUIBase_TextArea m_Description;
	
	private GUIBase_Label m_CaptionLabel;
	
	private GUIBase_Label m_Page;
	
	private GUIBase_Button m_NextButton;
	
	private GUIBase_Button m_PrevButton;
	
	/// <summary>
	/// One-based index into m_Texts, so page 1 shows m_Texts[0].
	/// </summary>
	private int m_ActualPage;

	private List<int> m_Texts;
	
	//system method
	public GuiNewsScreen()
	{
		this.m_Texts = new List<int>();
	}
	
	//public override
	public override void SetCaption(string inCaption)
	{
		this.m_CaptionLabel.SetNewText(inCaption);
	}
	
	//public override
	public override void SetText(string inText)
	{
	}
	
	private void InitTexts()
	{
		this.m_Texts.Add(1000050);
		this.m_Texts.Add(1000051);
		this.m_Texts.Add(1000052);
		this.m_Texts.Add(1000053);
		this.m_Texts.Add(1000054);
		this.m_Texts.Add(1000055);
		this.m_Texts.Add(1000056);
		this.m_Texts.Add(1000057);
		this.m_Texts.Add(1000058);
		this.m_Texts.Add(1000059);
		this.m_Texts.Add(1000060);
		this.m_Texts.Add(1000070);
		this.m_Texts.Add(1000080);
		this.m_Texts.Add(1000090);
		this.m_Texts.Add(1000100);
		
		// Defaults to page 1 and is capped at the list length, so a saved 20 becomes 15 with
		// fifteen entries.
		this.m_ActualPage = Mathf.Min(PlayerPrefs.GetInt("NewsLastPage", 1), this.m_Texts.Count);
	}
	
	//protected override
	protected override void OnGUI_Init()
	{
		try
		{
			base.OnGUI_Init();
			
			this.m_ScreenPivot = MFGuiManager.Instance.GetPivot("CityScreens");
			
			this.m_ScreenLayout = this.m_ScreenPivot.GetLayout("News");
			
			base.PrepareButton(this.m_ScreenLayout, "ButtonClose", null, new GUIBase_Button.ReleaseDelegate2(this.OnButtonClose));
			
			this.m_Description = GuiBaseUtils.PrepareTextArea(this.m_ScreenLayout, "Description");
			
			this.m_CaptionLabel = base.PrepareLabel(this.m_ScreenLayout, "Caption");
			
			this.m_PrevButton = GuiBaseUtils.RegisterButtonDelegate(this.m_ScreenLayout, "ButtonPrev", new GUIBase_Button.TouchDelegate(this.Prev), null);
			
			this.m_NextButton = GuiBaseUtils.RegisterButtonDelegate(this.m_ScreenLayout, "ButtonNext", new GUIBase_Button.TouchDelegate(this.Next), null);
			
			this.m_Page = base.PrepareLabel(this.m_ScreenLayout, "PageText");
			
			this.InitTexts();
			
			// Set last, so a failure in any earlier step leaves the screen uninitialized.
			this.isInitialized = true;
		}
		catch
		{
			throw;
		}
	}
	
	//protected override
	protected override void OnGUI_Show()
	{
		base.OnGUI_Show();
		
		MFGuiManager.Instance.ShowLayout(this.m_ScreenLayout, true);
		
		this.UpdateText();
	}
	
	//protected override
	protected override void OnGUI_Hide()
	{
		MFGuiManager.Instance.ShowLayout(this.m_ScreenLayout, false);
		base.OnGUI_Hide();
	}
	
	//protected override
	protected override void OnGUI_Update()
	{
		base.OnGUI_Update();
	}
	
	//protected override
	protected override void OnGUI_Destroy()
	{
		base.OnGUI_Destroy();
	}
	
	
	//private void
	private void OnButtonClose(GUIBase_Widget inWidget)
	{
		// Saved before leaving so the next initialization reopens on this page.
		PlayerPrefs.SetInt("NewsLastPage", this.m_ActualPage);
		
		base.m_OwnerMenu.Back();
		base.SendResult(E_PopupResultCode.Ok);
	}
	
	private void UpdateText()
	{
		// A page past the end only logs a warning and leaves the widgets unchanged.
		if (this.m_ActualPage <= this.m_Texts.Count)
		{
			this.m_Description.SetNewText(this.m_Texts[this.m_ActualPage - 1]);
			// Next is disabled on the last page; otherwise it is enabled only when there is more
			// than one text.
			if (this.m_ActualPage == this.m_Texts.Count)
			{
				this.m_NextButton.SetDisabled(true);
			}
			else if (this.m_Texts.Count > 1)
			{
				this.m_NextButton.SetDisabled(false);
			}
			this.m_Page.Widget.Show(true, true);
			if (this.m_ActualPage == 1)
			{
				this.m_PrevButton.SetDisabled(true);
			}
			else if (this.m_ActualPage > 1)
			{
				this.m_PrevButton.SetDisabled(false);
			}
			// Fills the %d1 and %d2 placeholders of the template with the current page and the
			// total, for example 3 and 15.
			string pageText = TextDatabase.instance[1010270];
			pageText = pageText.Replace("%d1", this.m_ActualPage.ToString());
			pageText = pageText.Replace("%d2", this.m_Texts.Count.ToString());
			this.m_Page.SetNewText(pageText);
			// Only ever raised, so NewsRead holds the furthest page viewed.
			if (PlayerPrefs.GetInt("NewsRead", 0) < this.m_ActualPage)
			{
				PlayerPrefs.SetInt("NewsRead", this.m_ActualPage);
			}
		}
		else
		{
			UnityEngine.Debug.LogWarning("Invalid text count, requested: " + this.m_ActualPage + ", available: " + this.m_Texts.Count);
		}
	}
	
	private void Prev()
	{
		// There is no bounds check here; the ends rely on UpdateText having disabled the button.
		this.m_ActualPage--;
		this.UpdateText();
	}
	
	private void Next()
	{
		this.m_ActualPage++;
		this.UpdateText();
	}
	
	//public
	public bool AnyUnreadNews()
	{
		// True while the furthest page read is below the list length; before OnGUI_Init fills the
		// list, Count is zero.
		return PlayerPrefs.GetInt("NewsRead", 0) < this.m_Texts.Count;
	}
}
