/*
 * Rows live in one static dictionary keyed by Id. Get logs an error and returns null for an
 * unknown Id, and GetDictionary returns that shared dictionary, not a copy.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class SysOpenLvConfig
{
	public int Id;
	public int OpenDay;


	private static Dictionary<int, SysOpenLvConfig> dictionary = new Dictionary<int, SysOpenLvConfig>();

	public static SysOpenLvConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("SysOpenLvConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, SysOpenLvConfig> GetDictionary()
	{
		return dictionary;
	}
}
