/*
 * Checks scripted behaviour in level scenes: spinning and moving props, trigger effects on statics
 * and the fire hover, the archer's switch between patrol and attack, and the switch arrows. Time
 * is advanced with wait commands, and positions and angles are compared to three decimals.
 */
using System;
using UnityEngine;
using Xunit;

public class WorldTests : Play
{
	/// <summary>
	/// Turning by θ about Y makes right equal to (cos θ, 0, −sin θ), so 12° gives about (0.978, 0,
	/// −0.208) and Atan2(0.208, 0.978) returns 12. Differences hold only if the angle does not
	/// cross ±180 during the wait.
	/// </summary>
	static double Turn(string name)
	{
		Vector3 right = Obj(name).transform.right;
		return Math.Atan2(-right.z, right.x) * 180 / Math.PI;
	}

	[Fact]
	public void PropsSpinTwelveDegreesASecondAboutY()
	{
		Start(1);
		double witch = Turn("NightWitch"), turn = Turn("SimpleTurn");
		Do("wait 1");
		Assert.Equal(12, Turn("NightWitch") - witch, 3);
		Assert.Equal(12, Turn("SimpleTurn") - turn, 3);
		Assert.Equal(0, Obj("SimpleTurn").transform.right.y, 3);
	}

	[Fact]
	public void PropsArePushedMovedAndRemoved()
	{
		Start(2);
		Vector3 pushed = Obj("adforce").transform.localPosition, coins = Obj("coinsMove").transform.localPosition;
		Do("wait 1");
		// In one second adforce moves 60 along x, and coinsMove moves −2 along x and 5 along z;
		// rounding keeps float noise out of the tuple compare.
		Assert.Equal(60, Obj("adforce").transform.localPosition.x - pushed.x, 3);
		Vector3 moved = Obj("coinsMove").transform.localPosition;
		Assert.Equal((-2f, 5f), ((float)Math.Round(moved.x - coins.x, 3), (float)Math.Round(moved.z - coins.z, 3)));
		Assert.NotNull(Obj("aisyheDestroy"));
		// aisyheDestroy is removed between 1 and 2.1 s, and coinsMove between 2.1 and 3.1 s.
		Do("wait 1.1");
		Assert.Null(Obj("aisyheDestroy"));
		Assert.NotNull(Obj("coinsMove"));
		Do("wait 1");
		Assert.Null(Obj("coinsMove"));
	}

	[Fact]
	public void TriggersResetTheDeathCountAndClearTheFireHover()
	{
		Start(1);
		Handlerjs.deadCount = 3;
		Do("enter TriggerToSetScripts Enemy Player");
		Assert.Equal(3, Handlerjs.deadCount);
		Do("enter TriggerToSetScripts Player");
		Assert.Equal(0, Handlerjs.deadCount);
		Assert.Contains("deadCounts\t0", System.IO.File.ReadAllText(PlayerPrefs.path));
		Do("enter disablefirebtn ArcherPlayer");
		Assert.NotNull(Get<GameController>().FireTextureHover);
		Do("enter disablefirebtn Horse Player");
		Assert.Null(Get<GameController>().FireTextureHover);
	}

	[Fact]
	public void ArcherPatrolsThenAttacksUntilItsDyingAnimationPlays()
	{
		Start(1);
		PatrolBehaviornew patrol = Get<PatrolBehaviornew>();
		ArcherEnemyAI attack = Get<ArcherEnemyAI>();
		// The archer patrols at 1.1 s, attacks by 5.1 s and patrols again by 13.1 s; once
		// ARCH_Dying plays, it stays patrolling.
		Do("wait 1.1");
		Assert.True(patrol.enabled && !attack.enabled);
		Do("wait 4");
		Assert.True(!patrol.enabled && attack.enabled);
		Do("wait 8");
		Assert.True(patrol.enabled && !attack.enabled);
		Do("Animation.Play ARCH_Dying", "wait 10");
		Assert.True(patrol.enabled && !attack.enabled);
	}

	[Fact]
	public void SwitchArrowsAppearOnlyWithNoEnemyArcherLeft()
	{
		Start(1);
		Do("set SwitchLogic.check true");
		Assert.True(Hidden("arrow1", "switchTrigger1"));
		Start(9);
		Do("set SwitchLogic.check true");
		Assert.True(Shown("arrow1", "arrow2", "arrow3", "switchTrigger1", "switchTrigger2", "switchTrigger3"));
	}
}
