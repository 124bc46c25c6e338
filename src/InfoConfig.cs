/*
 * Rows live in one static dictionary keyed by Id. Get logs an error and returns null for an
 * unknown Id, and GetDictionary returns that shared dictionary itself.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class InfoConfig
{
	public int Id;
	public string Text;


	private static Dictionary<int, InfoConfig> dictionary = new Dictionary<int, InfoConfig>();

	public static InfoConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("InfoConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, InfoConfig> GetDictionary()
	{
		return dictionary;
	}
}
