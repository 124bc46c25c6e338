/*
 * Describes one row as three item slots stored in separate Head, Id and Num fields, and keeps rows
 * in a static dictionary keyed by Id. The static methods read or expose that one table.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
[System.Serializable]
public class SignInConfig
{
	public int Id;
	/// <summary>
	/// The slots are separate fields, not an array, so code reading all three has to name each one.
	/// </summary>
	public int Item1_Head;
	public int Item1_Id;
	public int Item1_Num;
	public int Item2_Head;
	public int Item2_Id;
	public int Item2_Num;
	public int Item3_Head;
	public int Item3_Id;
	public int Item3_Num;


	private static Dictionary<int, SignInConfig> dictionary = new Dictionary<int, SignInConfig>();

	/// <summary>
	/// A missing Id is caught, logged with its value and returned as null.
	/// </summary>
	public static SignInConfig Get(int Id)
	{
		try{
		return dictionary[Id];
		}catch(Exception){
		
			Debug.LogError("SignInConfig not contains Id:"+Id);
			return null;
		}
	}

	public static Dictionary<int, SignInConfig> GetDictionary()
	{
		return dictionary;
	}

	public static int[] GetKeys()
	{
		int nCount=dictionary.Keys.Count;
		int[] keys=new int[nCount];
		dictionary.Keys.CopyTo(keys,0);
		return keys;
	}

	public static SignInConfig[] GetValues()
	{
		int nCount=dictionary.Values.Count;
		SignInConfig[] values=new SignInConfig[nCount];
		dictionary.Values.CopyTo(values,0);
		return values;
	}
}
