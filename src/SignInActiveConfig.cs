/*
 * Describes one row with an Id, a SignDay and an int[] ItemList, and keeps every row in a static
 * int-keyed dictionary. Lookup, snapshots and raw access all use that table.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class SignInActiveConfig
{
	public int Id;
	public int SignDay;
	public int[] ItemList;


	private static Dictionary<int, SignInActiveConfig> dictionary = new Dictionary<int, SignInActiveConfig>();

	public static SignInActiveConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("SignInActiveConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, SignInActiveConfig> GetDictionary()
	{
		return dictionary;
	}

	/// <summary>
	/// Allocates exactly Keys.Count slots before CopyTo, so an empty table returns a zero-length
	/// array rather than null.
	/// </summary>
	public static int[] GetKeys()
	{
		int nCount=dictionary.Keys.Count;
		int[] keys=new int[nCount];
		dictionary.Keys.CopyTo(keys,0);
		return keys;
	}

	public static SignInActiveConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		SignInActiveConfig[] values=new SignInActiveConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
