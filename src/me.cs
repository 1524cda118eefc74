using UnityEngine;

// The player's integer store, kept in PlayerPrefs under the same keys.
public class me {

	public static int GetInt(string key){
		return PlayerPrefs.GetInt(key);
	}

	public static void SetInt(string key,int value){
		PlayerPrefs.SetInt(key,value);
	}

	public static void AddInt(string key,int value){
		SetInt(key,GetInt(key)+value);
	}

}
