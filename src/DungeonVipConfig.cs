/*
 * Rows live in one static dictionary keyed by Id. Get logs an error and returns null for an
 * unknown Id, and GetDictionary returns that shared dictionary, not a copy.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class DungeonVipConfig
{
	public int Id;
	public int[] ShowDrop;


	private static Dictionary<int, DungeonVipConfig> dictionary = new Dictionary<int, DungeonVipConfig>();

	public static DungeonVipConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("DungeonVipConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, DungeonVipConfig> GetDictionary()
	{
		return dictionary;
	}
}
