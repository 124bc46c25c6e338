/*
 * Describes one row with an Id and an int[] Price, kept in a static int-keyed dictionary that the
 * static methods read or expose.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class ShopGemConfig
{
	public int Id;
	public int[] Price;


	/// <summary>
	/// Created once when the type is first used and never reassigned here, so a reference obtained
	/// from GetDictionary stays valid.
	/// </summary>
	private static Dictionary<int, ShopGemConfig> dictionary = new Dictionary<int, ShopGemConfig>();

	public static ShopGemConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("ShopGemConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, ShopGemConfig> GetDictionary()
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

	public static ShopGemConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		ShopGemConfig[] values=new ShopGemConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
