using UnityEngine;

/// <summary>
/// Lets the player drag a finished spell onto an active customer to score it. The spell always
/// snaps back to its start position.
/// </summary>
public class EntregarConjuro : MonoBehaviour {

	//Variables privadas
	private Transform conjuro_Transform; //Transfrom del conjuro
	private Vector3 posicionOriginal; //Posicion original en la que se encuentra el conjuro
	public Sprite vacio;

	// La función Start se ejecuta antes del primer frame
	void Start () {
		conjuro_Transform = GetComponent<Transform>();

		//Obtenemos la posicion original del conjuro
		posicionOriginal = conjuro_Transform.position;
	}
	
	// Update se ejecuta una vez por cada frime
	void Update () {
	}

	//Funcion que se ejecuta cuando el raton se mueve mietras esta pulsado sobre el objeto
	void OnMouseDrag(){
	
		// An empty spell (sprite named "vacio") cannot be dragged. z = -5 draws it in front of the
		// scene.
		if(conjuro_Transform.GetComponentsInChildren<SpriteRenderer>()[0].sprite.name != "vacio"){
			Vector3 conjuroPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			conjuroPosition.z = -5;

			conjuro_Transform.position = conjuroPosition;
		}

	}

	//Cuando soltamos el boton de raton comprueba si estamos cerca de los clientes activos
	void OnMouseUp(){
		bool comprobar = false;
		
		//Obtenemos el Transform de los clientes
		Transform clientes_Transform = GameObject.Find("Clientes").GetComponent<Transform>();

		//Hacemos esta comprobacion de nuevo ya que sino se pssaria siempre por esta funcion y soltariamos el sonido
		if(conjuro_Transform.GetComponentsInChildren<SpriteRenderer>()[0].sprite.name != "vacio" ){

			//Compromabmos con todos los clientes en cual de ellos se ha soltado el ritual
			foreach (Transform hijo in clientes_Transform)
			{

				//Solo comprobamos los clientes que estan activos
				if(comprobar==false && (hijo.GetComponent<ClienteActivo>().activado))
				{
					//Comprobamos si el estamos cerca del cliente
					if(conjuro_Transform.position.x > hijo.position.x - 2.68)
					{
						// The drop zone is a 5.36-unit square centered on the customer. Only the
						// first active customer inside it is served.
						if(conjuro_Transform.position.x < hijo.position.x + 2.68)
						{
							if(conjuro_Transform.position.y > hijo.position.y - 2.68)
							{
								if(conjuro_Transform.position.y < hijo.position.y + 2.68)
								{
									//Desactivamos el cliente hasta que se llame a la funcion aleatoria de nuevo
									hijo.GetComponent<ClienteActivo>().activado = false;

									//Comprobamos si es el ritual que queiere el cliente, en ese caso aumentamos la puntuacion
									//si no es el ritual que queria el cliente se resta puntuacion
									if(hijo.GetComponent<ClienteActivo>().pedido == conjuro_Transform.GetComponentsInChildren<SpriteRenderer>()[0].sprite.name){
										// A match is +100. A spell named "Error" costs 70; any
										// other wrong spell costs 50. Either way the score stops
										// at 0, e.g. 40 − 50 becomes 0.
										GameObject.Find("Puntuacion").GetComponent<Puntuacion>().puntuacion += 100; //Ritual bien
									}else{
										if(GameObject.Find("Puntuacion").GetComponent<Puntuacion>().puntuacion != 0 && conjuro_Transform.GetComponentsInChildren<SpriteRenderer>()[0].sprite.name != "Error" ){ //Ritual correcto pero no el pedido
											if(GameObject.Find("Puntuacion").GetComponent<Puntuacion>().puntuacion > 49){
												GameObject.Find("Puntuacion").GetComponent<Puntuacion>().puntuacion -= 50;
											}else{
												GameObject.Find("Puntuacion").GetComponent<Puntuacion>().puntuacion = 0;
											}

										}else if(GameObject.Find("Puntuacion").GetComponent<Puntuacion>().puntuacion != 0){ //Ritual mal
											if(GameObject.Find("Puntuacion").GetComponent<Puntuacion>().puntuacion > 69){
												GameObject.Find("Puntuacion").GetComponent<Puntuacion>().puntuacion -= 70;
											}else{
												GameObject.Find("Puntuacion").GetComponent<Puntuacion>().puntuacion = 0;
											}
										}
									}
									
									//Modificamos el estado del cliente para que no se muestre
									hijo.GetComponent<Animator>().SetBool("A_activo",false);

									//Reseteamos los sprites que llamar al cliente y del ritual que se ha entregado por otra imgane mientras sea la fija
									hijo.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = vacio;
									// Clearing the spell sprite to "vacio" also reopens this
									// altar for new ingredients in DragAndDrop.
									conjuro_Transform.GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;

									//Cerramos el if que nos hace entrar solo una vez
									comprobar = true;
								}
							}
						}
					}
				}
			}
		}

		//Reseteamos la posicion orginal del conjur a su posicion primaria
		conjuro_Transform.position = posicionOriginal;
	}
}
