/*
 * Rows live in one static dictionary keyed by Id. Get logs an error and returns null for an
 * unknown Id, and GetDictionary returns that shared dictionary, not a copy.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class DungeonItemConfig
{
	public int Id;
	public int[] ShowDrop;


	private static Dictionary<int, DungeonItemConfig> dictionary = new Dictionary<int, DungeonItemConfig>();

	public static DungeonItemConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("DungeonItemConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, DungeonItemConfig> GetDictionary()
	{
		return dictionary;
	}
}
