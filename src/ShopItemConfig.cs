/*
 * Describes one row with an Id and two int arrays, Buy and Price, and keeps rows in a static
 * int-keyed dictionary. The static methods read or expose that table.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class ShopItemConfig
{
	public int Id;
	public int[] Buy;
	public int[] Price;


	private static Dictionary<int, ShopItemConfig> dictionary = new Dictionary<int, ShopItemConfig>();

	public static ShopItemConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("ShopItemConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, ShopItemConfig> GetDictionary()
	{
		return dictionary;
	}

	/// <summary>
	/// Returns a new array, so callers may modify or hold it without affecting the dictionary's
	/// keys.
	/// </summary>
	public static int[] GetKeys()
	{
		int nCount=dictionary.Keys.Count;
		int[] keys=new int[nCount];
		dictionary.Keys.CopyTo(keys,0);
		return keys;
	}

	public static ShopItemConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		ShopItemConfig[] values=new ShopItemConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
