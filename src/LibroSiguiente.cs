using UnityEngine;

public class LibroSiguiente : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Goes forward one page by the current sprite's name. On "pagina4" the page stays, so the book
	/// does not wrap around.
	/// </summary>
	void OnMouseUp(){
		
		//Dependiendo del sprite en el que estems nos llevara al siguiente pasando de pagian
		switch (GameObject.Find("Libro").GetComponent<SpriteRenderer>().sprite.name) {
		case "pagina1":
			GameObject.Find("Libro").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Libro").GetComponent<LibroPaginas>().pagina2;
			break;
		case "pagina2":
			GameObject.Find("Libro").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Libro").GetComponent<LibroPaginas>().pagina3;
			break;
		case "pagina3":
			GameObject.Find("Libro").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Libro").GetComponent<LibroPaginas>().pagina4;
			break;
		default:
			break;
		}
	}
}
