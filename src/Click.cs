using UnityEngine;

/// <summary>
/// Plays the "Sonido" AudioSource once per click.
/// </summary>
public class Click : MonoBehaviour {

	private bool presionado; //Variable que detecta si el click se ha dado o no

	// La función Star se ejecuta antes del primer frame
	void Start () {
		presionado = false; 
	}

	// Si se ha hecho click cambia la variable
	void OnMouseDown (){
		// OnMouseDown only records the click. The sound plays in the next Update, which then
		// clears the flag.
		presionado = true;
	}

	// Update se ejecuta una vez por cada frime
	void Update () {

		//Si se ha hecho click suena el sonido del marcador
		if(presionado){
			GameObject.Find("Sonido").GetComponent<AudioSource>().Play();
		}

		presionado = false;
	}
}
