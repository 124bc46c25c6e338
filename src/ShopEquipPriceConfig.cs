/*
 * Describes one row whose Id maps to five int arrays named Red, Orange, Purple, Blue and Green.
 * Rows sit in a static int-keyed dictionary read by Get, GetKeys and GetValues and exposed by
 * GetDictionary.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class ShopEquipPriceConfig
{
	public int Id;
	public int[] Red;
	public int[] Orange;
	public int[] Purple;
	public int[] Blue;
	public int[] Green;


	private static Dictionary<int, ShopEquipPriceConfig> dictionary = new Dictionary<int, ShopEquipPriceConfig>();

	/// <summary>
	/// A missing Id is logged through Debug.LogError and yields null rather than an exception.
	/// </summary>
	public static ShopEquipPriceConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("ShopEquipPriceConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, ShopEquipPriceConfig> GetDictionary()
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

	public static ShopEquipPriceConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		ShopEquipPriceConfig[] values=new ShopEquipPriceConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
