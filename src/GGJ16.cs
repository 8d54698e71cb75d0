using UnityEngine;

/// <summary>
/// Splash timer: loads "Inicio" about three seconds after start.
/// </summary>
public class GGJ16 : MonoBehaviour {

	private float tiempo;

	// Use this for initialization
	void Start () {
		tiempo = 3;
		InvokeRepeating("restarSegundos", 1f, 1f);
	}
	
	// Update is called once per frame
	void Update () {
		// The check is for exactly 0. tiempo drops by whole steps from 3, so it reaches 0 exactly,
		// but only while the scene is still loaded.
		if (tiempo == 0) {
			Application.LoadLevel("Inicio");
		}
	}

	//Funcion que restara uno al tiempo
	void restarSegundos(){
		tiempo--;
	}
}
