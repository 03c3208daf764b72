/*
 * Downloads an image when the component starts and, if the download succeeds, uses it as the
 * renderer material's main texture.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LobbyBG : MonoBehaviour {
    public string url = "https://lobby-content.example/db/background.jpg";

    public IEnumerator Start() {
        WWW www = new WWW(url);

        yield return www;

        // On a failed download the material keeps its existing texture.
        if (www.error == null) renderer.material.mainTexture = www.texture;
    }
    
    public void Main() {}
}
