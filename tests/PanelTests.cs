/*
 * Each test drives its own new scene with the console's text commands, then checks the tishiwenzi
 * prompts, the PlayerPrefs counters and which panels are shown.
 */
using UnityEngine;
using Xunit;

// One class: PlayerPrefs is static and xunit runs classes in parallel.
public class PanelTests {

	scene scene = new scene();

	/// <summary>
	/// Field initializers run before this body, so the new scene's Start calls come first and
	/// anything they stored in PlayerPrefs is wiped here.
	/// </summary>
	public PanelTests () { PlayerPrefs.DeleteAll(); }

	/// <summary>
	/// Only the last tishiwenzi2 message is returned, after all the lines have run.
	/// </summary>
	string press (params string[] lines) {
		foreach (string line in lines)
			scene.press(line);
		return PlayerPrefs.GetString("tishiwenzi2");
	}

	bool shown (string panel) { return scene.panels[panel].gameObject.activeSelf; }

	[Fact]
	public void RedeemTakesOneExactCodeOnce () {
		foreach (string code in new[] { "nope", "", "wuhun888" })
			Assert.Equal("兑换码有误~", press("type " + code, "duihuanma duihuan"));
		Assert.Equal("你获得了300元宝的奖励！", press("type WUHUN888", "duihuanma duihuan"));
		// Once one code has been redeemed, a different code is refused.
		Assert.Equal("你已经使用过兑换码~", press("type XINSHOU666", "duihuanma duihuan"));
		Assert.Equal(300, me.GetInt("元宝"));
	}

	[Fact]
	public void SureSpends150ToUnlockTenChapters () {
		me.SetInt("元宝", 200);
		Assert.Equal("你开启了下十个章节", press("yuanbaojiesuo sure"));
		Assert.False(shown("yuanbaojiesuo"));
		// After the first unlock, 200 - 150 leaves 50, so the second sure fails, the count stays
		// 50 and the unlocked chapters stay at 10.
		Assert.Equal("你的元宝不足", press("yuanbaojiesuo open", "yuanbaojiesuo sure", "yuanbaojiesuo openchongzhi"));
		Assert.True(shown("yuanbaojiesuo") && scene.充值UI.activeSelf);
		Assert.Equal(50, me.GetInt("元宝"));
		Assert.Equal(10, me.GetInt("元宝解锁关卡"));
	}

	[Fact]
	public void YanhongRepliesToKnownTopicsOnly () {
		press("yanhong talk 丹炉");
		Assert.Equal("嫣红:丹炉可以炼制丹药，丹药对于习武之人非常重要", PlayerPrefs.GetString("tishiwenzi"));
		press("yanhong talk 丹药");
		Assert.Equal("嫣红:", PlayerPrefs.GetString("tishiwenzi"));
	}

	[Fact]
	public void PanelsCloseAndOpen () {
		foreach (string panel in scene.panels.Keys) {
			press(panel + " close");
			Assert.False(shown(panel));
			press(panel + " open");
			Assert.True(shown(panel));
		}
	}
}
