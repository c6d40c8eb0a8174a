using UnityEngine;

/// <summary>
/// Static access point: Awake stores the instance in success; a later instance replaces it.
/// </summary>
internal class SteamSuccessManager: MonoBehaviour
{
	public static SteamSuccessManager success = null;
	private bool unlockTest = false;

	// Start is called before the first frame update
	void Start()
	{
			
	}

	private void Awake()
	{
		success = this;
	}

	/// <summary>
	/// Only logs here; no achievement is unlocked.
	/// </summary>
	public void Unlock(string SuccessID)
	{
		Debug.Log("pas ici");
	}

	public void TestSteamAchievement(string SuccessID)
	{
		Debug.Log("pas ici");
	}

}
