/*
 * Each frame, spins the fan about z by Speed/4 degrees and the cutter about x by Speed/2.
 */
using UnityEngine;

public class partsRotation : MonoBehaviour
{
	public float Speed;

	public GameObject fan;

	public GameObject cutter;

	private void Start()
	{
	}

	private void Update()
	{
		this.fan.transform.Rotate(0f, 0f, this.Speed * 0.25f);
		this.cutter.transform.Rotate(this.Speed * 0.5f, 0f, 0f);
	}
}
