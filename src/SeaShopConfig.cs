/*
 * Describes one row (Id, Name, Need, LvIcon, Icon, a Content array, Count, Price) and keeps rows
 * in a static int-keyed dictionary that Get, GetKeys and GetValues all read. GetDictionary hands
 * out that same live table, so entries added through it are what the others see.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class SeaShopConfig
{
	public int Id;
	public string Name;
	public int Need;
	public int LvIcon;
	public int Icon;
	public int[] Content;
	public int Count;
	public int Price;


	private static Dictionary<int, SeaShopConfig> dictionary = new Dictionary<int, SeaShopConfig>();

	/// <summary>
	/// An unknown Id makes the indexer throw; the catch logs the Id and returns null, so callers
	/// must check for null.
	/// </summary>
	public static SeaShopConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("SeaShopConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, SeaShopConfig> GetDictionary()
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

	public static SeaShopConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		SeaShopConfig[] values=new SeaShopConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
