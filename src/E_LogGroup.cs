/// <summary>
/// Declares three log group values: Ralbenor, Brareto and RalbenorDebug.
/// </summary>
public enum E_LogGroup
{
	Ralbenor,
	Brareto,
	RalbenorDebug
}
