/*
 * Runs behaviours through the stub's frame loop, then checks the static scene list and the lobby
 * renderer's texture.
 */
using UnityEngine;

[TestClass]
public class GameTests
{
	[TestMethod]
	public void SpawnerDropsAWeaponEverySpawnTime()
	{
		// At 50 frames per second, 1.8 seconds is 90 frames; the count assumes the scene starts
		// empty.
		MonoBehaviour.Play(1.8f, new custom_weaponspawn { Weapon = new GameObject(), PosX = 1, PosY = 2, PosZ = 3, SpawnTime = 0.5f });
		Assert.AreEqual(3, MonoBehaviour.scene.Count);
		foreach (var copy in MonoBehaviour.scene)
			Assert.AreEqual(new Vector3(1, 2, 3), copy.position);
	}

	[TestMethod]
	public void LobbyPutsTheDownloadOnItsRenderer()
	{
		var path = Path.GetTempFileName();
		File.WriteAllBytes(path, [1, 2, 3]);
		var lobby = new LobbyBG { url = "file://" + path };
		MonoBehaviour.Play(0.1f, lobby);
		File.Delete(path);
		MonoBehaviour.Play(0.1f, lobby);
		CollectionAssert.AreEqual(new byte[] { 1, 2, 3 }, lobby.renderer.material.mainTexture);
	}
}
