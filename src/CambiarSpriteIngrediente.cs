using UnityEngine;

/// <summary>
/// Only holds the sprite that DragAndDrop places on a board when "ojosGrande" is dropped.
/// </summary>
public class CambiarSpriteIngrediente : MonoBehaviour {

	//Variables Publicas
	public Sprite ojos;

	// La función Star se ejecuta antes del primer frame
	void Start () {
	}
	
	// Update se ejecuta una vez por cada frime
	void Update () {
	}
}
