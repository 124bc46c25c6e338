/*
 * Describes one row with an Id, an int[] Price and an OffProb string. Rows live in a static
 * dictionary keyed by Id that every static method reads.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class ShopTrumpConfig
{
	public int Id;
	public int[] Price;
	public string OffProb;


	private static Dictionary<int, ShopTrumpConfig> dictionary = new Dictionary<int, ShopTrumpConfig>();

	/// <summary>
	/// Returns null and logs an error for an Id that is not present, so a missing row is not an
	/// exception to callers.
	/// </summary>
	public static ShopTrumpConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("ShopTrumpConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, ShopTrumpConfig> GetDictionary()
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

	public static ShopTrumpConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		ShopTrumpConfig[] values=new ShopTrumpConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
