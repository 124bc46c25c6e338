/*
 * Describes one row with an Id and an int[] Price, and stores all rows in one static int-keyed
 * dictionary. The static methods look up, copy out or expose that dictionary.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class ShopRefreshConfig
{
	public int Id;
	public int[] Price;


	private static Dictionary<int, ShopRefreshConfig> dictionary = new Dictionary<int, ShopRefreshConfig>();

	public static ShopRefreshConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("ShopRefreshConfig not contains Id:"+Id);
			return null;
		}
	}

	/// <summary>
	/// Callers receive the same instance every time, so any change they make is visible to every
	/// other caller of this class.
	/// </summary>
	public static Dictionary<int, ShopRefreshConfig> GetDictionary()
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

	public static ShopRefreshConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		ShopRefreshConfig[] values=new ShopRefreshConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
