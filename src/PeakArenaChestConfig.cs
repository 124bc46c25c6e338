/*
 * Rows live in one static dictionary keyed by Id. Get logs an error and returns null for an
 * unknown Id, and GetDictionary returns that shared dictionary, not a copy.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class PeakArenaChestConfig
{
	public int Id;
	public int KillNum;


	private static Dictionary<int, PeakArenaChestConfig> dictionary = new Dictionary<int, PeakArenaChestConfig>();

	public static PeakArenaChestConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("PeakArenaChestConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, PeakArenaChestConfig> GetDictionary()
	{
		return dictionary;
	}
}
