/*
 * Rows live in one static dictionary keyed by Id that every caller shares. Get logs an error and
 * returns null for an unknown Id instead of throwing.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class FirstPayConfig
{
	public int Id;
	public string Name;
	public string Desc;
	public int Icon;
	public int Price;


	private static Dictionary<int, FirstPayConfig> dictionary = new Dictionary<int, FirstPayConfig>();

	public static FirstPayConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("FirstPayConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, FirstPayConfig> GetDictionary()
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
