/*
 * Each row has an Id, three int arrays and five int fields, and all rows live in one static
 * dictionary keyed by Id. Get logs an error and returns null for an unknown Id, and GetDictionary
 * returns that shared dictionary.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class RebornConfig
{
	public int Id;
	public int[] Cond;
	public int[] Data;
	public int[] Reward;
	public int Cultivate;
	public int TopStreng;
	public int TopStar;
	public int TopGem;
	public int TopWing;


	private static Dictionary<int, RebornConfig> dictionary = new Dictionary<int, RebornConfig>();

	public static RebornConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("RebornConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, RebornConfig> GetDictionary()
	{
		return dictionary;
	}
}
