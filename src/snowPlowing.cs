/*
 * Ends a plowing mission once no Dirt-tagged objects remain. Trigger contacts destroy the dirt,
 * and Update notices when none is left. A timed chain then stops the vehicle and reports success
 * to the main camera.
 */
using EVP;
using UnityEngine;

public class snowPlowing : MonoBehaviour
{
	private GameObject[] patches;

	private bool gameOver;

	public GameObject vehicle;

	private GameObject mainCam;

	private GameObject controls;

	private void Start()
	{
		this.gameOver = false;
		this.mainCam = GameObject.Find("Main Camera");
		this.controls = GameObject.Find("controls");
	}

	private void Update()
	{
		this.patches = GameObject.FindGameObjectsWithTag("Dirt");
		// gameOver keeps the shutdown from running again on later frames.
		if (this.patches.Length == 0 && !this.gameOver)
		{
			this.gameOver = true;
			this.controls.SetActive(false);
			this.vehicle.GetComponent<VehicleStandardInput>().Reset();
			this.vehicle.GetComponent<VehicleStandardInput>().handBrakePulled();
			this.mainCam.GetComponent<VehicleCameraController>().enabled = false;
			this.mainCam.GetComponent<SmoothFollow>().enabled = true;
			// After 0.25 s, stop freezes the rigidbody; 5 s later, missionCpmpleted sends
			// GameOverMessage with 1.
			base.Invoke("stop", 0.25f);
		}
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Dirt")
		{
			Object.Destroy(other.gameObject);
		}
	}

	private void missionCpmpleted()
	{
		GameObject.Find("Main Camera").SendMessage("GameOverMessage", 1);
	}

	private void stop()
	{
		this.vehicle.GetComponent<Rigidbody>().isKinematic = true;
		base.Invoke("missionCpmpleted", 5f);
	}
}
