/*
 * Describes one row with two name strings, a float ShopSellPer and a float[] PriceOff, and keeps
 * rows in a static dictionary keyed by Id. Every static method here reads that single shared
 * table.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class ShopEquipQualityConfig
{
	public int Id;
	public string QualityName;
	public string GradeName;
	public float ShopSellPer;
	public float[] PriceOff;


	private static Dictionary<int, ShopEquipQualityConfig> dictionary = new Dictionary<int, ShopEquipQualityConfig>();

	public static ShopEquipQualityConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("ShopEquipQualityConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, ShopEquipQualityConfig> GetDictionary()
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
	/// Copies the current values into a fresh array sized from Values.Count. An empty table gives
	/// an empty array, and the elements remain the stored row objects.
	/// </summary>
	public static ShopEquipQualityConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		ShopEquipQualityConfig[] values=new ShopEquipQualityConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
