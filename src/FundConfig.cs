/*
 * Rows live in one static dictionary keyed by Id. Get logs an error and returns null for an
 * unknown Id, and GetDictionary returns that shared dictionary, not a copy.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class FundConfig
{
	public int Id;
	public int Icon;
	public int Lv;
	public int Num;


	private static Dictionary<int, FundConfig> dictionary = new Dictionary<int, FundConfig>();

	public static FundConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("FundConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, FundConfig> GetDictionary()
	{
		return dictionary;
	}
}
