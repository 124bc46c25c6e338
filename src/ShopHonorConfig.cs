/*
 * Describes one row with an Id and an int[] Price, and keeps rows in a static dictionary keyed by
 * Id. Lookup, snapshot and raw-table access all go through it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class ShopHonorConfig
{
	public int Id;
	public int[] Price;


	private static Dictionary<int, ShopHonorConfig> dictionary = new Dictionary<int, ShopHonorConfig>();

	/// <summary>
	/// An absent Id throws inside the indexer; the exception is caught, logged with the Id, and
	/// turned into a null result.
	/// </summary>
	public static ShopHonorConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("ShopHonorConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, ShopHonorConfig> GetDictionary()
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

	public static ShopHonorConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		ShopHonorConfig[] values=new ShopHonorConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
