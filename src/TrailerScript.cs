/*
 * Each frame, every listed wheel collider gets a motor torque of 1 and its mesh copies the local
 * rotation of one shared object; Start looks up the trailer object by name.
 */
using System;
using UnityEngine;

public class TrailerScript : MonoBehaviour {

	public bool mass;
	public WheelData[] wheeldata;
	public GameObject wheelColider;
	WheelCollider wheel;	 
	public GameObject trailer; 
	public Vector3 center;

	void Start () {

		// Overwrites any Inspector-assigned value and yields null when no active object has this
		// name.
		trailer = GameObject.Find("trailer");
		
	}
	
	void Update () {

		Disable_brakes();
	
	}

	public void Disable_brakes(){

		foreach(WheelData wh in wheeldata){
			wh.wheelCollider.motorTorque = 1f;


			// Every mesh gets the same rotation, taken from wheelColider rather than from its own
			// wheel's collider.
			wh.Wheelmesh.localRotation =  wheelColider.transform.localRotation;
		}
	}


	[Serializable]
	public class WheelData{

		public WheelCollider wheelCollider;
		public Transform Wheelmesh;
		
	}
}
