using UnityEngine;

/// <summary>
/// The four book page sprites. LibroAnterior and LibroSiguiente find them on the object named
/// "Libro".
/// </summary>
public class LibroPaginas : MonoBehaviour {

	//Variables publicas
	public Sprite pagina1;
	public Sprite pagina2;
	public Sprite pagina3;
	public Sprite pagina4;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
