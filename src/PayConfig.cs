/*
 * Rows live in one static dictionary keyed by Id that every caller shares. Get logs an error and
 * returns null for an unknown Id instead of throwing.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class PayConfig
{
	public int Id;
	public int Icon;
	public int Price;
	public int Diamond;
	public int FirstPay;
	public int ExtraDiamond;
	public int FirstPayTimes;


	private static Dictionary<int, PayConfig> dictionary = new Dictionary<int, PayConfig>();

	public static PayConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("PayConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, PayConfig> GetDictionary()
	{
		return dictionary;
	}

	/// <summary>
	/// Copies the keys into a new array, so editing the array leaves the dictionary unchanged; an
	/// empty dictionary gives an empty array.
	/// </summary>
	public static int[] GetKeys()
	{
		int nCount=dictionary.Keys.Count;
		int[] keys=new int[nCount];
		dictionary.Keys.CopyTo(keys,0);
		return keys;
	}
}
