using UnityEngine;
using System.Collections;

[System.Serializable]
public class custom_weaponspawn : MonoBehaviour
{
	public GameObject Weapon;
	public float PosX;
	public float PosY;
	public float PosZ;
	public float SpawnTime;

	private bool Ready = false;

	// Use this for initialization
	public virtual void Start() { StartCoroutine_Auto(Reload()); }

	// Spawn Weapon
	public virtual IEnumerator Reload()
	{
		yield return new WaitForSeconds(SpawnTime);
		Instantiate(Weapon, new Vector3(PosX, PosY, PosZ), Quaternion.Euler(0, 0, 0));
		// Delay for the spawn timer
		yield return new WaitForSeconds(SpawnTime);
		// Update sees this on the next frame, spawns another copy and restarts this cycle.
		Ready = true;
	}

	// Update is called once per frame
	public virtual void Update()
	{
		if (Ready)
		{
			Instantiate(Weapon, new Vector3(PosX, PosY, PosZ), Quaternion.Euler(0, 0, 0));
			// Cleared before restarting, otherwise every frame would spawn and start another
			// coroutine.
			Ready = false;
			StartCoroutine_Auto(Reload());
		}
	}

	public virtual void Main()
	{
	}
}
