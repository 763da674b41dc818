// The start: plays the engine through stubs/, as a player plays the scenes, and prints what each job did.
using System;
using System.Collections;
using EVP;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Builds the vehicle menu: three vehicles with only the first shown, three locks that start
	/// shown because GameObject defaults to active, and a hidden Loading object; no Start runs
	/// until the next PlayerLoop.Frame.
	/// </summary>
	public static VehicleSelectionOld Selection()
	{
		VehicleSelectionOld selection = new GameObject("menu").AddComponent<VehicleSelectionOld>();
		selection.gameObject.AddComponent<AudioSource>();
		selection.Vehicles = new Transform[3];
		selection.Locks = new GameObject[3];
		for (int i = 0; i < 3; i++)
		{
			selection.Vehicles[i] = new GameObject("vehicle") { activeSelf = i == 0 }.transform;
			selection.Locks[i] = new GameObject("lock");
		}
		selection.Loading = new GameObject("Loading") { activeSelf = false };
		return selection;
	}

	/// <summary>
	/// Builds the plowing scene: a Main Camera holding the camera scripts and result panels, a
	/// controls object, a vehicle at full throttle, a two-wheeled trailer and two snow objects
	/// tagged Dirt. Other objects are reached by name or tag.
	/// </summary>
	public static (snowPlowing plow, partsRotation parts, TrailerScript trailer, GameOverScript result) Plowing()
	{
		GameObject camera = new GameObject("Main Camera");
		camera.AddComponent<VehicleCameraController>();
		camera.AddComponent<SmoothFollow>().enabled = false;
		GameOverScript result = camera.AddComponent<GameOverScript>();
		// Index 0 is failed and 1 completed, since GameOverMessage shows the panel at the number
		// it is sent.
		result.Panels = new[] { new GameObject("failed") { activeSelf = false }, new GameObject("completed") { activeSelf = false } };
		new GameObject("controls");
		GameObject vehicle = new GameObject("vehicle");
		vehicle.AddComponent<VehicleStandardInput>().throttle = 1f;
		vehicle.AddComponent<Rigidbody>();
		partsRotation parts = vehicle.AddComponent<partsRotation>();
		parts.Speed = 10f;
		parts.fan = new GameObject("fan");
		parts.cutter = new GameObject("cutter");
		snowPlowing plow = vehicle.AddComponent<snowPlowing>();
		plow.vehicle = vehicle;
		TrailerScript trailer = new GameObject("trailer").AddComponent<TrailerScript>();
		trailer.wheelColider = new GameObject("wheelColider");
		trailer.wheeldata = new TrailerScript.WheelData[2];
		for (int i = 0; i < 2; i++)
		{
			trailer.wheeldata[i] = new TrailerScript.WheelData { wheelCollider = new GameObject("wheel " + i).AddComponent<WheelCollider>(), Wheelmesh = new GameObject("mesh").transform };
			new GameObject("snow " + i) { tag = "Dirt" }.AddComponent<Collider>();
		}
		return (plow, parts, trailer, result);
	}

	/// <summary>
	/// One digit per object, 1 for active: shown, hidden, hidden prints 100.
	/// </summary>
	public static string Shown(GameObject[] objects) => string.Concat(Array.ConvertAll(objects, o => o.activeSelf ? 1 : 0));

	public static void Frames(float seconds)
	{
		// Quarter-second steps while under the total: 5.5 seconds gives 22 frames, 6 gives 24.
		for (float time = 0f; time < seconds; time += 0.25f)
		{
			PlayerLoop.Frame(0.25f);
		}
	}

	// As StartCoroutine would, a step a frame, for a second at most.
	public static void Run(IEnumerator coroutine)
	{
		// No PlayerLoop frame runs and no time passes between steps; a coroutine still going after
		// 60 steps is dropped.
		for (int frame = 0; frame < 60 && coroutine.MoveNext(); frame++)
		{
		}
	}

	public static void Main()
	{
		Application.LoadLevel(1);
		Console.Write("back: ");
		// This menu gets no frame: BackButton runs before any Start, and the next LoadLevel clears
		// it.
		Program.Selection().BackButton();
		// Saved before the second menu's first frame, so its Start can read it.
		PlayerPrefs.SetInt("unlocklevel", 2);
		Application.LoadLevel(1);
		VehicleSelectionOld selection = Program.Selection();
		GameObject[] vehicles = Array.ConvertAll(selection.Vehicles, v => v.gameObject);
		// Runs Start on every script in the scene, and the menu holds the only one.
		PlayerLoop.Frame(0.25f);
		Console.WriteLine("locks " + Program.Shown(selection.Locks));
		selection.Leftbutton();
		Console.Write("left " + Program.Shown(vehicles));
		selection.Rightbutton();
		Console.WriteLine(", right " + Program.Shown(vehicles));
		selection.Rightbutton();
		selection.SelectButton();
		Console.WriteLine("myCar " + PlayerPrefs.GetInt("myCar") + ", vehicles " + Program.Shown(vehicles) + ", Loading " + selection.Loading.activeSelf + ", level " + Application.loadedLevel);

		var scene = Program.Plowing();
		scene.trailer.wheelColider.transform.localRotation.x = 30f;
		// The wheel collider has no tag; every vehicle component with an OnTriggerEnter gets it,
		// and a no-receiver line prints if none does.
		scene.plow.gameObject.SendMessage("OnTriggerEnter", scene.trailer.wheeldata[0].wheelCollider);
		// The tag search returns an array, so snow destroyed inside the loop doesn't disturb it.
		foreach (GameObject snow in GameObject.FindGameObjectsWithTag("Dirt"))
		{
			scene.plow.gameObject.SendMessage("OnTriggerEnter", snow.GetComponent<Collider>());
			PlayerLoop.Frame(0.25f);
			Console.WriteLine("snow left " + GameObject.FindGameObjectsWithTag("Dirt").Length + ", wheel " + (GameObject.Find("wheel 0") != null) + ", controls " + (GameObject.Find("controls") != null));
		}
		// 22 frames, enough for an Invoke set up to 5.5 seconds ahead to come due.
		Program.Frames(5.5f);
		VehicleStandardInput input = scene.plow.GetComponent<VehicleStandardInput>();
		GameObject camera = GameObject.Find("Main Camera");
		Console.WriteLine("throttle " + input.throttle + ", handbrake " + input.handbrake + ", cameras " + camera.GetComponent<VehicleCameraController>().enabled + " " + camera.GetComponent<SmoothFollow>().enabled + ", kinematic " + scene.plow.GetComponent<Rigidbody>().isKinematic + ", panels " + Program.Shown(scene.result.Panels));
		TrailerScript.WheelData wheel = scene.trailer.wheeldata[1];
		Console.WriteLine("torque " + wheel.wheelCollider.motorTorque + ", rotation " + wheel.Wheelmesh.localRotation.x);
		Console.WriteLine("fan " + scene.parts.fan.transform.localRotation.z + ", cutter " + scene.parts.cutter.transform.localRotation.x);
		Screen.width = 1600;
		Screen.height = 960;
		Console.WriteLine("scaled " + Utils.getX(400f) + " " + Utils.getY(240f) + " " + Utils.percX(400f) + " " + Utils.percY(240f));
		// The key counts as pressed for this frame only; the next Frame resets it to None.
		PlayerLoop.Frame(0.25f, KeyCode.Escape);
		Console.Write("Escape " + new Utils().isBackKeyPressed());
		PlayerLoop.Frame(0.25f);
		Console.WriteLine(", next frame " + new Utils().isBackKeyPressed());

		// Each network is set up, then loaded or cached, then shown; the stubs print a shown line
		// only for an ad made ready first.
		adstest ads = adstest.Instance;
		ads.InitializeUnityAds(true);
		Program.Run(ads.displayunityads());
		ads.Load_Admob_Banner();
		ads.Show_Admob_Bnanner();
		ads.Load_Admob_InterstitialAd();
		ads.Show_Admob_InterstitialAd();
		ads.InitChatboost();
		ads.ShowChatboost();
		ads.InitializeAdsColony();
		Program.Run(ads.DisplayColonyAds());
		ads.InitLeatbolt();
		ads.CacheLeatbolt();
		Program.Run(ads.ShowLeadboltIntertestial());
		ads.Init_StartApp();
		ads.Show_startApp();
		ads.Show_startApp();
	}
}
