using UnityEngine;

public class GameOverScript : MonoBehaviour
{
	public GameObject[] Panels;

	/// <summary>
	/// Shows the result panel for the number sent; 1 is the mission completed.
	/// </summary>
	private void GameOverMessage(int result)
	{
		this.Panels[result].SetActive(true);
	}
}
