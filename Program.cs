/*
 * Plays both behaviours for five seconds, with the first argument as URL, then prints the scene
 * and the texture length.
 */
using UnityEngine;

var lobby = new LobbyBG { url = args[0] };
MonoBehaviour.Play(5, lobby, new custom_weaponspawn { Weapon = new GameObject(), PosX = 1, PosY = 2, PosZ = 3, SpawnTime = 1 });
foreach (var copy in MonoBehaviour.scene)
	Console.WriteLine(copy);
Console.WriteLine(lobby.renderer.material.mainTexture.Length + " bytes");
