/*
 * Describes one row with an Id and two int arrays, Item and Price. Rows are kept in a static
 * int-keyed dictionary that every static method here reads.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class ShopArenaConfig
{
	public int Id;
	public int[] Item;
	public int[] Price;


	private static Dictionary<int, ShopArenaConfig> dictionary = new Dictionary<int, ShopArenaConfig>();

	public static ShopArenaConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("ShopArenaConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, ShopArenaConfig> GetDictionary()
	{
		return dictionary;
	}

	/// <summary>
	/// Key order follows the dictionary's enumeration, which is not guaranteed to be sorted by Id.
	/// </summary>
	public static int[] GetKeys()
	{
		int nCount=dictionary.Keys.Count;
		int[] keys=new int[nCount];
		dictionary.Keys.CopyTo(keys,0);
		return keys;
	}

	public static ShopArenaConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		ShopArenaConfig[] values=new ShopArenaConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
