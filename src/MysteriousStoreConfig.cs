/*
 * Rows live in one static dictionary keyed by Id. Get logs an error and returns null for an
 * unknown Id instead of throwing, and GetDictionary returns that shared dictionary, not a copy.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class MysteriousStoreConfig
{
	public int Id;
	public string Name;
	public string SkillDesc;
	public int OriPrice;
	public int Price;
	public string Contents;
	public int LevelLimit;
	public int Type;
	public int TypeId;


	private static Dictionary<int, MysteriousStoreConfig> dictionary = new Dictionary<int, MysteriousStoreConfig>();

	public static MysteriousStoreConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("MysteriousStoreConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, MysteriousStoreConfig> GetDictionary()
	{
		return dictionary;
	}

	/// <summary>
	/// Copies the keys into a new array of exactly the key count, so editing the array leaves the
	/// dictionary unchanged; an empty dictionary gives an empty array.
	/// </summary>
	public static int[] GetKeys()
	{
		int nCount=dictionary.Keys.Count;
		int[] keys=new int[nCount];
		dictionary.Keys.CopyTo(keys,0);
		return keys;
	}
}
