/*
 * Checks a code typed into the input field against a list loaded at Start from the InitXml
 * component on Save, grants 300 once, and puts the result message in a PlayerPrefs string.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class duihuanma : MonoBehaviour
{
    public GameObject Save;
    public InputField duihuanmatxt;
    private Dictionary<int, duihuanmadic> duihuanma_dic = new Dictionary<int, duihuanmadic>();
    public void duihuan()
    {
        string code = duihuanmatxt.text;
        int found = 0;
        // Reads keys 1 through Count, so the ids must run from 1 with no gaps; the match is exact
        // string equality.
        for (int i = 1; i <= duihuanma_dic.Count; i++)
        {
            if(duihuanma_dic[i].des == code)
            {
                found = 1;
                break;
            }
        }
        // The used flag wins over a match, so a valid code entered a second time still gets the
        // already-used message.
        if (me.GetInt("兑换码") == 1)
        {
            PlayerPrefs.SetString("tishiwenzi2", "你已经使用过兑换码~");
        }
        else if (found == 1)
        {
            me.AddInt("元宝", 300);
            me.SetInt("兑换码", 1);
            PlayerPrefs.SetString("tishiwenzi2", "你获得了300元宝的奖励！");
        }
        else
        {
            PlayerPrefs.SetString("tishiwenzi2", "兑换码有误~");
        }
    }
    public void close()
    {
        this.gameObject.SetActive(false);
    }
    public void open()
    {
        this.gameObject.SetActive(true);
    }

    // Use this for initialization
    void Start ()
    {
        duihuanma_dic = Save.GetComponent<InitXml>().get_duihuanma_dic();
    }
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
