/// <summary>
/// The target of a game event: once initialised, each activation by the game's triggers runs OnActivate.
/// </summary>
public class EventTarget
{
	public delegate void ActivateDelegate();
	
	public ActivateDelegate OnActivate;
	
	private bool m_Initialized;
	
	public void Initialize()
	{
		this.m_Initialized = true;
	}
	
	public void Activate()
	{
		if (this.m_Initialized && this.OnActivate != null)
		{
			this.OnActivate();
		}
	}
}
