/*
 * Describes one row that mixes strings with int arrays (StandardLevel, OnSaleOriginalPrice,
 * OnSaleVip, RebateLevel) and keeps every row in a static dictionary keyed by Id. Get returns one
 * row or null, GetKeys and GetValues return array snapshots, and GetDictionary exposes the table
 * itself.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class SevenDayTargetConfig
{
	public int Id;
	public string ThemeName;
	public int ThemePower;
	public string CompeteName;
	public string StandardDesc;
	public int Icon;
	public int Banner;
	public string CompeteReward;
	public int[] StandardLevel;
	public string StandardReward;
	public int GotoIncrease;
	public string OnSaleContent;
	public string OnSaleConsume;
	public int[] OnSaleOriginalPrice;
	public int[] OnSaleVip;
	public int[] RebateLevel;
	public string RebateContent;
	public int GotoPay;


	private static Dictionary<int, SevenDayTargetConfig> dictionary = new Dictionary<int, SevenDayTargetConfig>();

	/// <summary>
	/// The catch takes any exception from the indexer, not only a missing key, and each miss writes
	/// the Id to Unity's error log.
	/// </summary>
	public static SevenDayTargetConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("SevenDayTargetConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, SevenDayTargetConfig> GetDictionary()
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

	public static SevenDayTargetConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		SevenDayTargetConfig[] values=new SevenDayTargetConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
