/*
 * Rows live in one static dictionary keyed by Id. Get logs an error and returns null for an
 * unknown Id, and GetDictionary returns that shared dictionary, not a copy.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class DungeonFeatherConfig
{
	public int Id;
	public int[] ShowDrop;


	private static Dictionary<int, DungeonFeatherConfig> dictionary = new Dictionary<int, DungeonFeatherConfig>();

	public static DungeonFeatherConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("DungeonFeatherConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, DungeonFeatherConfig> GetDictionary()
	{
		return dictionary;
	}
}
