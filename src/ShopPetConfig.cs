/*
 * Describes one row with an Id, an int[] Price and an OffProb string, kept in a static dictionary
 * keyed by Id. Get, GetKeys and GetValues read it, and GetDictionary returns it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class ShopPetConfig
{
	public int Id;
	public int[] Price;
	public string OffProb;


	private static Dictionary<int, ShopPetConfig> dictionary = new Dictionary<int, ShopPetConfig>();

	public static ShopPetConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("ShopPetConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, ShopPetConfig> GetDictionary()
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

	/// <summary>
	/// The returned array is a snapshot of the table, but each element is the same row object that
	/// Get returns.
	/// </summary>
	public static ShopPetConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		ShopPetConfig[] values=new ShopPetConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
