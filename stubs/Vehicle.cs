// Stand-ins for the vehicle physics package (EVP) and the SmoothFollow camera: plain scripts.
using UnityEngine;

namespace EVP
{
	public class VehicleStandardInput : MonoBehaviour
	{
		public float throttle;
		public bool handbrake;
		public void Reset() => this.throttle = 0f;
		public void handBrakePulled() => this.handbrake = true;
	}

	public class VehicleCameraController : MonoBehaviour
	{
	}
}

public class SmoothFollow : MonoBehaviour
{
}
