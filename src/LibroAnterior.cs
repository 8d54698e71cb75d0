using UnityEngine;

public class LibroAnterior : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Goes back one page by the current sprite's name. On "pagina1", or any unknown name, nothing
	/// happens. The sprite names must be exactly pagina1..pagina4.
	/// </summary>
	void OnMouseUp(){

		Debug.Log(GameObject.Find("Libro").GetComponent<SpriteRenderer>().sprite.name);

		//Dependiendo del sprite en el que estems nos llevara al anterior pasando de pagian
		switch (GameObject.Find("Libro").GetComponent<SpriteRenderer>().sprite.name) {
		case "pagina2":
			GameObject.Find("Libro").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Libro").GetComponent<LibroPaginas>().pagina1;
			break;
		case "pagina3":
			GameObject.Find("Libro").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Libro").GetComponent<LibroPaginas>().pagina2;
			break;
		case "pagina4":
			GameObject.Find("Libro").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Libro").GetComponent<LibroPaginas>().pagina3;
			break;
		default:
			break;
		}
	}
}
