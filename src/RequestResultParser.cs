using System;
using System.Collections;

internal static class RequestResultParser
{
	/// <summary>
	/// Reports every Hashtable and ArrayList of a decoded JSON result with its route: "" for the top
	/// value, keys joined with "/" below it, an array's items on the array's route. A Filter, when
	/// not null, lets through only the routes that it lists.
	/// </summary>
	public static void Process(object Result, I_RequestResultOwner Owner, string[] Filter)
	{
		Owner.OnRequestResultBegin();
		Walk(String.Empty, Result, Owner, Filter);
		Owner.OnRequestResultEnd();
	}

	private static void Walk(string Route, object Value, I_RequestResultOwner Owner, string[] Filter)
	{
		bool Wanted = Filter == null || Array.IndexOf(Filter, Route) >= 0;

		if (Value is Hashtable Table)
		{
			if (Wanted)
				Owner.OnRequestResult(Route, Table);

			foreach (DictionaryEntry Entry in Table)
				Walk(Route == String.Empty ? Entry.Key.ToString() : Route + "/" + Entry.Key, Entry.Value, Owner, Filter);
		}
		else if (Value is ArrayList List)
		{
			if (Wanted)
				Owner.OnRequestResult(Route, List);

			foreach (object Item in List)
				Walk(Route, Item, Owner, Filter);
		}
	}
}
