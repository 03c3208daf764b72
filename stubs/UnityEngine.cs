// Stand-in for the Unity engine.
using System.Collections;

namespace UnityEngine;

public record GameObject { public Vector3 position; }

public record struct Vector3(float x, float y, float z);

public struct Quaternion { public static Quaternion Euler(float x, float y, float z) => default; }

public class WaitForSeconds(float seconds) { public int frames = (int)(seconds * 50); }

public class WWW
{
	public byte[] texture;
	public string error;
	/// <summary>
	/// Downloads synchronously, unlike Unity's WWW, which loads in the background until isDone.
	/// </summary>
	public WWW(string url) { try { texture = new System.Net.WebClient().DownloadData(url); } catch (Exception e) { error = e.Message; } }
}

public class Material { public byte[] mainTexture; }

public class Renderer { public Material material = new(); }

public class MonoBehaviour
{
	public static List<GameObject> scene = new();
	public Renderer renderer = new();
	List<IEnumerator> coroutines = new();

	/// <summary>
	/// Ignores rotation and returns nothing, unlike Unity, which returns the rotated clone.
	/// </summary>
	public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) => scene.Add(original with { position = position });

	public void StartCoroutine_Auto(IEnumerator routine)
	{
		if (routine.MoveNext())
			coroutines.Add(routine);
	}

	public static void Play(float seconds, params MonoBehaviour[] behaviours)
	{
		foreach (var behaviour in behaviours)
			if (behaviour.GetType().GetMethod("Start").Invoke(behaviour, null) is IEnumerator routine)
				behaviour.StartCoroutine_Auto(routine);
		for (int frame = 0; frame < seconds * 50; frame++)
			foreach (var behaviour in behaviours)
			{
				behaviour.GetType().GetMethod("Update")?.Invoke(behaviour, null);
				foreach (var routine in behaviour.coroutines.ToArray())
					if (!(routine.Current is WaitForSeconds wait && wait.frames-- > 0) && !routine.MoveNext())
						behaviour.coroutines.Remove(routine);
			}
	}
}
