using UnityEngine;

/// <summary>
/// Scene-change handlers for UI buttons. The scene names must exist in the build settings.
/// </summary>
public class Inicio : MonoBehaviour {

	//Funcion que en caso de pasar por ella llama al nivel de prueba
	public void Jugar(){
		Application.LoadLevel("prueba");
	}

	//Funcion que vuelve a la pantalla de inicio
	public void Home(){
		Application.LoadLevel("Inicio");
	}

	//Funcion que muestran esta imagen
	public void Creditos(){
		Application.LoadLevel("Creditos");
	}

}
