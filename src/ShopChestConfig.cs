/*
 * Describes one row holding only an Id and an int[] Price, with all rows kept in a static
 * dictionary keyed by Id. The static methods give lookup, snapshots and the raw table.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class ShopChestConfig
{
	public int Id;
	public int[] Price;


	private static Dictionary<int, ShopChestConfig> dictionary = new Dictionary<int, ShopChestConfig>();

	public static ShopChestConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("ShopChestConfig not contains Id:"+Id);
			return null;
		}
	}

	/// <summary>
	/// Returns the live table, not a copy. Adding, removing or replacing entries through it changes
	/// what Get, GetKeys and GetValues see.
	/// </summary>
	public static Dictionary<int, ShopChestConfig> GetDictionary()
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

	public static ShopChestConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		ShopChestConfig[] values=new ShopChestConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
