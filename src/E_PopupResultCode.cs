/// <summary>
/// Result codes that a popup passes to its opener's handler; Ok is the only one.
/// </summary>
public enum E_PopupResultCode
{
	Ok
}
