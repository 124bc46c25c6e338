/*
 * Rows live in one static dictionary keyed by Id. Get logs an error and returns null for an
 * unknown Id, and GetDictionary returns that shared dictionary, not a copy.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class PayProductConfig
{
	public int Id;
	public string Desc;
	public int Price;


	private static Dictionary<int, PayProductConfig> dictionary = new Dictionary<int, PayProductConfig>();

	public static PayProductConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("PayProductConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, PayProductConfig> GetDictionary()
	{
		return dictionary;
	}
}
