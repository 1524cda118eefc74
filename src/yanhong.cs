/*
 * Shows or hides its own GameObject and stores a speaker-prefixed dialogue line for a topic under
 * PlayerPrefs key "tishiwenzi".
 */
using UnityEngine;
using UnityEngine.UI;

public class yanhong : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void open(){
		gameObject.SetActive (true);
	}

	public void close(){
		gameObject.SetActive (false);
	}

	public void talk(string arg){
		string str = "嫣红:";
		// An unmatched topic still stores the bare prefix, overwriting earlier text.
		if(arg == "嫣红"){
			str +="公子最近记性真差，居然连奴婢也记不起来了，嫣红很伤心";
		}else if(arg == "家主"){
			// This reply adds a newline, then the player's answer.
			str +="家主旷世奇才，岂料被奸人暗算，我怀疑就是家族中的几个长老所为\n";
			str +="你:杀父之仇，不共戴天!";
		}else if(arg == "丹炉"){
			str +="丹炉可以炼制丹药，丹药对于习武之人非常重要";
		}else if(arg == "表弟"){
			str +="家主之位本应由公子继承，可是几个长老都想扶植你的表弟，公子千万当心";
		}else if(arg == "暧昧"){
			str +="奴婢此身只侍奉公子一人，但是家仇未报之前，你休想占得便宜";
		}else if(arg == "武魂"){
			str +="每位武者都有武魂，武魂能够随公子一同出战";
		}
		PlayerPrefs.SetString("tishiwenzi",str);
	}

}
