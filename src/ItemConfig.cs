/*
 * Rows live in one static dictionary keyed by Id. Get logs an error and returns null for an
 * unknown Id, and GetDictionary returns that shared dictionary, not a copy.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class ItemConfig
{
	public int Id;
	public string Name;
	public int Quality;
	public int ItemIcon;
	public int Exp;


	private static Dictionary<int, ItemConfig> dictionary = new Dictionary<int, ItemConfig>();

	public static ItemConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("ItemConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, ItemConfig> GetDictionary()
	{
		return dictionary;
	}
}
