/*
 * A vehicle picker that shows one vehicle at a time and cycles left or right with wrap-around. It
 * hides the lock overlays for entries unlocked by the saved unlocklevel. Selecting saves the shown
 * index before loading the next scene.
 */
using UnityEngine;

public class VehicleSelectionOld : MonoBehaviour
{
	public Transform[] Vehicles;

	private int unlocklevel;

	public GameObject Loading;

	private int Counter;

	public GameObject[] Locks;

	public AudioClip click;

	private void Start()
	{
		this.unlocklevel = PlayerPrefs.GetInt("unlocklevel");
		this.CheckIFLocked();
	}

	private void Update()
	{
	}

	public void BackButton()
	{
		base.GetComponent<AudioSource>().PlayOneShot(this.click);
		Application.LoadLevel(Application.loadedLevel - 1);
	}

	private void CheckIFLocked()
	{
		// Hides the first unlocklevel locks; unlocklevel must not exceed Locks.Length, or the
		// index throws.
		for (int i = 0; i < this.unlocklevel; i++)
		{
			this.Locks[i].SetActive(false);
		}
	}

	public void Leftbutton()
	{
		base.GetComponent<AudioSource>().PlayOneShot(this.click);
		if (this.Counter < this.Vehicles.Length)
		{
			this.Vehicles[this.Counter].gameObject.SetActive(false);
			// With three vehicles, Counter 0 becomes 3 and is then decremented to 2, wrapping to
			// the last vehicle.
			if (this.Counter == 0)
			{
				this.Counter = this.Vehicles.Length;
			}
			this.Counter--;
			this.Vehicles[this.Counter].gameObject.SetActive(true);
		}
	}

	public void Rightbutton()
	{
		base.GetComponent<AudioSource>().PlayOneShot(this.click);
		if (this.Counter < this.Vehicles.Length)
		{
			this.Vehicles[this.Counter].gameObject.SetActive(false);
			this.Counter++;
			// With three vehicles, Counter 2 steps to 3 and wraps to 0.
			if (this.Counter == this.Vehicles.Length)
			{
				this.Counter = 0;
			}
			this.Vehicles[this.Counter].gameObject.SetActive(true);
		}
	}

	public void SelectButton()
	{
		base.GetComponent<AudioSource>().PlayOneShot(this.click);
		// Saves the shown index under myCar before the next scene loads.
		PlayerPrefs.SetInt("myCar", this.Counter);
		this.Vehicles[this.Counter].gameObject.SetActive(false);
		this.Loading.SetActive(true);
		Application.LoadLevel(Application.loadedLevel + 1);
	}
}
