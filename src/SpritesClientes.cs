using UnityEngine;

/// <summary>
/// Holds a customer sprite, assigned in the Inspector; Start and Update do nothing.
/// </summary>
public class SpritesClientes : MonoBehaviour {

	public Sprite pez;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
