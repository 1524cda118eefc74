/*
 * Spends 150 of "元宝" to raise "元宝解锁关卡" by 10 and writes a status message under "tishiwenzi2". It
 * also opens a separate top-up panel and shows or hides its own panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class yuanbaojiesuo : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public GameObject 充值UI;
	public void sure(){
		int currYuanbao = me.GetInt("元宝"); 
		// At exactly 150 the purchase succeeds, leaving 0; below that, only the message changes.
		if(currYuanbao >= 150) {   
			currYuanbao -= 150;
		}else{   
			PlayerPrefs.SetString("tishiwenzi2","你的元宝不足");
			return;
		}  
		me.SetInt("元宝",currYuanbao);
		int currunlock = PlayerPrefs.GetInt("元宝解锁关卡");
		currunlock+=10;
		me.SetInt("元宝解锁关卡",currunlock);
		PlayerPrefs.SetString("tishiwenzi2","你开启了下十个章节");
		close ();
	}

	public void openchongzhi(){
		充值UI.SetActive (true);
	}

	public void close(){
		gameObject.SetActive (false);
	}

	public void open(){
		gameObject.SetActive (true);
	}

}
