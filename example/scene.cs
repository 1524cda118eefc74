// The start: does the Unity engine's part. It creates and wires the objects, calls Start () and
// passes each typed line to a panel (see README).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Commands address panels by key, so the keys set in the constructor are the names typed at the
/// console.
/// </summary>
public class scene {

	public InputField duihuanmatxt = new GameObject().AddComponent<InputField>();
	public GameObject 充值UI = new GameObject();
	public Dictionary<string, MonoBehaviour> panels = new Dictionary<string, MonoBehaviour>();

	/// <summary>
	/// Every panel is created and wired first, and Start is invoked only afterwards, looked up
	/// among non-public instance methods of each panel in turn.
	/// </summary>
	public scene () {
		duihuanma duihuanma = new GameObject().AddComponent<duihuanma>();
		duihuanma.Save = new GameObject();
		duihuanma.Save.AddComponent<InitXml>();
		duihuanma.duihuanmatxt = duihuanmatxt;
		yuanbaojiesuo yuanbaojiesuo = new GameObject().AddComponent<yuanbaojiesuo>();
		yuanbaojiesuo.充值UI = 充值UI;
		// Hidden before any Start runs.
		充值UI.SetActive(false);
		panels["duihuanma"] = duihuanma;
		panels["yanhong"] = new GameObject().AddComponent<yanhong>();
		panels["yuanbaojiesuo"] = yuanbaojiesuo;
		foreach (MonoBehaviour panel in panels.Values)
			panel.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, null);
	}

	public void press (string line) {
		// Splitting into at most three parts keeps the spaces in the argument: "yanhong talk a b"
		// gives yanhong, talk and "a b".
		string[] words = line.Split(' ', 3);
		// Text after "type " (five characters) fills the input field; "type" or "type " alone
		// gives an empty string.
		if (words[0] == "type")
			duihuanmatxt.text = line.Length > 5 ? line.Substring(5) : "";
		else
			panels[words[0]].GetType().GetMethod(words[1]).Invoke(panels[words[0]], words.Length > 2 ? new object[] { words[2] } : null);
	}

	static void Main () {
		scene scene = new scene();
		string line;
		while ((line = Console.ReadLine()) != null) {
			scene.press(line);
			// Printed after each line, followed by the keys of the shown panels and then 充值UI if
			// it is shown.
			Console.Write("tishiwenzi: {0}\ntishiwenzi2: {1}\n元宝: {2}, 元宝解锁关卡: {3}, shown:", PlayerPrefs.GetString("tishiwenzi"),
				PlayerPrefs.GetString("tishiwenzi2"), PlayerPrefs.GetInt("元宝"), PlayerPrefs.GetInt("元宝解锁关卡"));
			foreach (KeyValuePair<string, MonoBehaviour> panel in scene.panels)
				if (panel.Value.gameObject.activeSelf)
					Console.Write(" " + panel.Key);
			Console.WriteLine(scene.充值UI.activeSelf ? " 充值UI" : "");
		}
	}
}
