/*
 * Receiver for RequestResultParser.Process: Begin, then one call per table or list with its route,
 * then End.
 */
using System.Collections;

internal interface I_RequestResultOwner
{
	void OnRequestResultBegin();
	void OnRequestResult(string Route, Hashtable Data);
	void OnRequestResult(string Route, ArrayList Data);
	void OnRequestResultEnd();
}
