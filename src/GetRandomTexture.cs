using UnityEngine;

///<summary>
///Gets Random Texture.
///</summary>
[System.Serializable]
/// <summary>
/// Get random texture.
/// </summary>
public class GetRandomTexture : MonoBehaviour
{
  /// <summary>
  /// The textures contains.
  /// </summary>
  public Texture[] textures;
  
  /// <summary>
  /// The rnd nr.
  /// </summary>
  public float rndNr;

  /// <summary>
  /// Awake GetRandomTexture.
  /// </summary>
  public virtual void Awake ()
  {
    // Gives an index from 0 to Length-1; with 3 textures and 0.5, Ceil(1.5) = 2, so the index is
    // 1. An empty array gives -1 and throws.
    rndNr = Mathf.Ceil(UnityEngine.Random.value * textures.Length);
    rndNr -= 1;
    // Reading .material gives this renderer its own material instance, so objects sharing the
    // material keep their texture.
    GetComponent<Renderer>().material.mainTexture = textures[(int)rndNr];
  }
  /// <summary>
  /// Update GetRandomTexture.
  /// </summary>
  public virtual void Update ()
  {

  }
}
