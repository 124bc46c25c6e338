/*
 * Describes one row with Icon, Name, condition text, ConditionId and ConditionNum, and stores rows
 * in a static int-keyed dictionary shared by every caller. Single lookups, key lists and value
 * lists all come from that one table.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class SetGuildHeadConfig
{
	public int Id;
	public int Icon;
	public string Name;
	public string ConditionDesc;
	public int ConditionId;
	public int ConditionNum;


	/// <summary>
	/// Because it is static, Unity's serializer does not save it with a row. It starts empty, so
	/// Get returns null until rows are added.
	/// </summary>
	private static Dictionary<int, SetGuildHeadConfig> dictionary = new Dictionary<int, SetGuildHeadConfig>();

	public static SetGuildHeadConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("SetGuildHeadConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, SetGuildHeadConfig> GetDictionary()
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

	public static SetGuildHeadConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		SetGuildHeadConfig[] values=new SetGuildHeadConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
