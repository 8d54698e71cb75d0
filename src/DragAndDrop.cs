using UnityEngine;

/// <summary>
/// Dragging an ingredient makes a copy that follows the mouse. Dropping it within 0.5 units of a
/// free slot on RitualA, or else RitualB, copies its sprite there. The copy is then destroyed.
/// </summary>
public class DragAndDrop : MonoBehaviour {

	//Variables publicas
	public GameObject ingrediente; //Este GameObject se asignara a uno de los ingredientes

	//Variables privadas
	private Transform ingrediente_Transform; //transform de cada ingrediente
	/// <summary>
	/// This placeholder is replaced on every OnMouseDown. It exists so that OnMouseUp's Destroy has
	/// an object even without a prior press.
	/// </summary>
	private GameObject clon; //Clon del ingrediente seleccionado
	private Transform ritualA_Transform; //Transform del Ritual A donde se colocan los ingredientes
	private Transform ritualB_Transform; //Transform del Ritual B donde se colocan los ingredientes
	private SpriteRenderer[] sprites; //Sprites del ingrediente y del componente del ritual
	private AudioSource coger; //Sonido coger ingrediente
	private AudioSource soltar; //Sonido soltar ingrediente
	/// <summary>
	/// Makes the pick-up sound play once per drag instead of on every drag frame.
	/// </summary>
	private bool primero; //Controla el sonido

	// La función Start se ejecuta antes del primer frame
	void Start () {
		ingrediente_Transform = GetComponent<Transform>();

		//Obtenemos los SpriteRenderer
		sprites = GetComponentsInChildren<SpriteRenderer>();

		//Generamos un clon vacio
		clon = new GameObject("Clon");

		//Obtenemos los Transform del RitualA y del RitualB
		ritualA_Transform = GameObject.Find("RitualA").GetComponent<Transform>();
		ritualB_Transform = GameObject.Find("RitualB").GetComponent<Transform>();

		coger = GameObject.Find("Coger").GetComponent<AudioSource>();
		soltar = GameObject.Find("Soltar").GetComponent<AudioSource>();
		primero = false;

		//Aseguramos que el sonido esta parado
		coger.Stop();
		soltar.Stop();
	
	}
	
	//Funcion que crea una copia del ingrediente al hacer mouse down
	void OnMouseDown(){
		// The copy is made from the ingrediente prefab, but the sprite that gets placed comes from
		// this object's own renderers (sprites[0]).
		clon = (GameObject) Instantiate(ingrediente, ingrediente_Transform.position, ingrediente_Transform.rotation);
	}	

	//Funcion que toma el clon y la mueve con el clicl del raton pulsaso
	void OnMouseDrag(){
		if(!primero){
			coger.Play();
			primero = true;
		}

		Vector3 clonPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		// z is set to 0 so the copy lies in the 2D plane. ScreenToWorldPoint would otherwise give
		// the camera's z.
		clonPosition.z = 0;

		clon.transform.position = clonPosition;
	}

	//Funcion que comprobara si el clon esta muy cerca de alguno de los huecos y si el daño no esta ocupado
	void OnMouseUp(){
		primero = false;
		soltar.Play();

		bool comprobar = false;


		// RitualA only accepts ingredients while its Conjuro sprite is named "vacio", meaning no
		// spell has been finished. An occupied slot on RitualA is still overwritten.
		string nom = ritualA_Transform.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite.name;

		//foreach recorrera todos los hijos del RitualA para comprobar en cual de ellos se ha soltado el clon
		foreach (Transform hijo in ritualA_Transform)
		{
			//if comprueba si es otro game object y si el conjuro esta vacio
			if(comprobar==false && hijo.name != "Conjuro" && nom == "vacio")
			{
				//Comprueba si el clon esta cerca del transform del los componetes del ritual
				if(clon.transform.position.x > hijo.position.x - 0.5)
				{
					// Hit test: a 1×1 box centered on the slot. The bounds are strict, so exactly
					// ±0.5 misses.
					if(clon.transform.position.x < hijo.position.x + 0.5)
					{
						if(clon.transform.position.y > hijo.position.y - 0.5)
						{
							if(clon.transform.position.y < hijo.position.y + 0.5)
							{
								//if comprobamos si el clon es uno de los ojos grandes para insertar el que hay en Ingrediente
								if(sprites[0].sprite.name == "ojosGrande"){
									// Big eyes put the alternate "ojos" sprite from Ingredientes
									// into the slot instead of their own sprite.
									hijo.GetComponentsInChildren<SpriteRenderer>()[0].sprite = GameObject.Find("Ingredientes").GetComponent<CambiarSpriteIngrediente>().ojos;
								}else{
									//Si no es un ojo simplemente se cambia el sprite
									hijo.GetComponentsInChildren<SpriteRenderer>()[0].sprite = sprites[0].sprite;
								}

								//Con esto nos aseguramos que no sige mirando los ingredientes
								comprobar = true;
							}
						}
					}
				}
			}
		}
		
		//Realizamos el mismo proceso con el ritual B
		
		nom = ritualB_Transform.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite.name;
		
		// RitualB is tried only when nothing landed on RitualA, and, as RitualA, only while its
		// Conjuro is "vacio". Here each slot must itself be named "vacio" too, so filled slots are
		// never overwritten.
		if(comprobar==false){
			foreach (Transform hijo in ritualB_Transform)
			{
				if(comprobar==false && hijo.name != "Conjuro" && nom == "vacio" && hijo.GetComponentsInChildren<SpriteRenderer>()[0].sprite.name == "vacio")
				{
					if(clon.transform.position.x > hijo.position.x - 0.5)
					{
						if(clon.transform.position.x < hijo.position.x + 0.5)
						{
							if(clon.transform.position.y > hijo.position.y - 0.5)
							{
								if(clon.transform.position.y < hijo.position.y + 0.5)
								{
									//if comprobamos si el clon es uno de los ojos grandes para insertar el que hay en Ingrediente
									if(sprites[0].sprite.name == "ojosGrande"){
										hijo.GetComponentsInChildren<SpriteRenderer>()[0].sprite = GameObject.Find("Ingredientes").GetComponent<CambiarSpriteIngrediente>().ojos;
									}else{
										//Si no es un ojo simplemente se cambia el sprite
										hijo.GetComponentsInChildren<SpriteRenderer>()[0].sprite = sprites[0].sprite;
									}

									//Con esto nos aseguramos que no sige mirando los ingredientes
									comprobar = true;
								}
							}
						}
					}
				}
			}
		}
		
		//Se resetea el ingrediente
		Destroy(clon);
	}
}
