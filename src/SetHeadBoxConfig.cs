/*
 * Describes one row with Icon, Name and three condition fields, and keeps all rows in one static
 * dictionary keyed by Id. Get reads one entry, GetKeys and GetValues copy the whole table into
 * arrays, and GetDictionary exposes the table itself.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class SetHeadBoxConfig
{
	public int Id;
	public int Icon;
	public string Name;
	public string ConditionDesc;
	public int ConditionId;
	public int ConditionNum;


	private static Dictionary<int, SetHeadBoxConfig> dictionary = new Dictionary<int, SetHeadBoxConfig>();

	public static SetHeadBoxConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("SetHeadBoxConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, SetHeadBoxConfig> GetDictionary()
	{
		return dictionary;
	}

	public static int[] GetKeys()
	{
		int nCount=dictionary.Keys.Count;
		int[] keys=new int[nCount];
		dictionary.Keys.CopyTo(keys,0);
		return keys;
	}

	/// <summary>
	/// The array is new, but its elements are the stored objects. Changing a field on one element
	/// therefore changes the row that Get returns.
	/// </summary>
	public static SetHeadBoxConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		SetHeadBoxConfig[] values=new SetHeadBoxConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
