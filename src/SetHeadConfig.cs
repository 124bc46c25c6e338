/*
 * Describes one row with Icon, MainIcon, Name and condition fields, and keeps every row in a
 * static int-keyed dictionary. Get, GetKeys and GetValues read that table, and GetDictionary
 * returns it without copying.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class SetHeadConfig
{
	public int Id;
	public int Icon;
	public int MainIcon;
	public string Name;
	public string ConditionDesc;
	public int ConditionId;
	public int ConditionNum;


	private static Dictionary<int, SetHeadConfig> dictionary = new Dictionary<int, SetHeadConfig>();

	public static SetHeadConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("SetHeadConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, SetHeadConfig> GetDictionary()
	{
		return dictionary;
	}

	/// <summary>
	/// The array is sized from Keys.Count and then filled by CopyTo, so an empty table gives a
	/// zero-length array. The result is a snapshot that does not follow later changes.
	/// </summary>
	public static int[] GetKeys()
	{
		int nCount=dictionary.Keys.Count;
		int[] keys=new int[nCount];
		dictionary.Keys.CopyTo(keys,0);
		return keys;
	}

	public static SetHeadConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		SetHeadConfig[] values=new SetHeadConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
