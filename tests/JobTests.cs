using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the stand-ins' state is shared, so the tests run one at a time.
public class JobTests
{
	// What the start prints, run once.
	private static Lazy<string> start = new Lazy<string>(() =>
	{
		StringWriter output = new StringWriter();
		// Never set back, so anything printed later in the run also lands in this writer.
		Console.SetOut(output);
		Program.Main();
		return output.ToString();
	});

	[Theory]
	[InlineData("left 001, right 100")]
	[InlineData("myCar 1, vehicles 000, Loading True, level 2")]
	[InlineData("back: Application.LoadLevel(0)")]
	[InlineData("locks 001")]
	[InlineData("snow left 1, wheel True, controls True\nsnow left 0, wheel True, controls False")]
	[InlineData("throttle 0, handbrake True, cameras False True, kinematic True, panels 01")]
	[InlineData("torque 1, rotation 30")]
	[InlineData("fan 60, cutter 120")]
	[InlineData("scaled 800 480 800 480")]
	[InlineData("Escape True, next frame False")]
	[InlineData("Unity Ads ad shown")]
	[InlineData("AdMob SmartBannerPortrait banner at Top shown")]
	[InlineData("AdMob interstitial shown")]
	[InlineData("Chartboost interstitial at Default shown")]
	[InlineData("AdColony video of zone YOUR_ADCOLONY_ZONE_ID shown")]
	[InlineData("Leadbolt inapp shown")]
	[InlineData("StartApp ad shown\nStartApp ad shown")]
	public void TheStartRunsEachJob(string lines) => Assert.Contains("\n" + lines + "\n", JobTests.start.Value);

	[Fact]
	public void FreezeAfterAQuarterSecondResultFiveSecondsLaterOnce()
	{
		// Starts from an empty scene, and destroying every Dirt object leaves the plow with no
		// snow at all.
		Application.LoadLevel(2);
		var scene = Program.Plowing();
		Array.ForEach(GameObject.FindGameObjectsWithTag("Dirt"), UnityEngine.Object.Destroy);
		Rigidbody body = scene.plow.GetComponent<Rigidbody>();
		GameObject completed = scene.result.Panels[1];
		PlayerLoop.Frame(0.25f);
		Assert.False(body.isKinematic);
		PlayerLoop.Frame(0.25f);
		Assert.True(body.isKinematic);
		// No panel 4.75 seconds after the freezing frame, one a quarter second later: the result
		// comes due between 4.75 and 5 seconds after the freeze.
		PlayerLoop.Frame(4.75f);
		Assert.False(completed.activeSelf);
		PlayerLoop.Frame(0.25f);
		Assert.True(completed.activeSelf);
		body.isKinematic = false;
		completed.SetActive(false);
		// With both reset, 24 more frames bring neither back, so each happens once.
		Program.Frames(6f);
		Assert.False(body.isKinematic || completed.activeSelf);
	}

	[Fact]
	public void LeadboltWaitsForTheSessionAndTheCache()
	{
		var show = adstest.Instance.ShowLeadboltIntertestial();
		Assert.True(show.MoveNext());
		adstest.Instance.InitLeatbolt();
		Assert.True(show.MoveNext());
		adstest.Instance.CacheLeatbolt();
		Assert.False(show.MoveNext());
	}
}
