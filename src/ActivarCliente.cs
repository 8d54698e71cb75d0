using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Spawns customers on a timer. A countdown started by InvokeRepeating drops by one each second,
/// and Update checks it every frame. The children ClienteA, ClienteB and ClienteC must exist under
/// this object.
/// </summary>
public class ActivarCliente : MonoBehaviour {

	//Variable pública
	public float loop; //Variable usada para controlar el tiempo que tarda en activarse un caliente

	//Variables privadas
	private Transform clientes_Transform; //Transform de los clientes
	private float tiempo; //Variable que almacena el tiempo
	private System.Random random;

	// La función Start se ejecuta antes del primer frame
	void Start () {
		//Guardamos en las variables los componentes
		clientes_Transform = GetComponent<Transform>();

		//Generamos un valor aleatorio
		random = new System.Random (DateTime.Now.Millisecond);

		//Cada segundo llamaremos a la funcion restarSegundos
		InvokeRepeating ("restarSegundos", 1f, 1f);

		//Iniciamos tiempo a 2
		tiempo = 2;
	}

	// Update se ejecuta una vez por cada frime
	void Update () {
		// Any value from 3 upward matches no branch, so that tick activates nobody and only resets
		// the timer.
		float numeroRand = 4;

		//Si el tiempo llega a 0 comprodrar cual cliente esta activo para llamar a la funcion que lo muestra en pantalla
		if(tiempo <= 0)
		{
			// Next's upper bound is exclusive. With at least one customer active the draw is 0..3,
			// and 3 skips the spawn (about 1 in 4). With none active it is 0..2, so somebody
			// always appears.
			if(hayClientes())
			{
				// Next returns an int, which is stored in a float. The comparisons with 0, 1 and 2
				// below are exact because small ints convert to float without loss.
				numeroRand = random.Next(0,4);
			}else{
				numeroRand = random.Next(0,3);
			}

			////Si el numero es 0 se muestera A 
			if(numeroRand == 0){
				//si A esta desactivado se activara si no esta desactivado se mirara si no esta activado B 
				if(!clientes_Transform.Find("ClienteA").GetComponent<ClienteActivo>().activado){
					// Each number has its own order for trying A, B and C. The first free customer
					// is used, so a busy pick falls through to the next one. If all three are
					// busy, nothing happens.
					activarCliente("A");
				}else if(!clientes_Transform.Find("ClienteB").GetComponent<ClienteActivo>().activado){
					activarCliente("B");
				}else if (!clientes_Transform.Find("ClienteC").GetComponent<ClienteActivo>().activado){
					activarCliente("C");
				}

			//Si el numero es 1 se motrara B 
			}else if (numeroRand == 1){
				//Se comprobara si esta activado y dependiendo de esto se mostrara u comprobara si alguno de los otro tambien estan activos
				if(!clientes_Transform.Find("ClienteB").GetComponent<ClienteActivo>().activado){
					activarCliente("B");
				}else if(!clientes_Transform.Find("ClienteC").GetComponent<ClienteActivo>().activado){
					activarCliente("C");
				}else if(!clientes_Transform.Find("ClienteA").GetComponent<ClienteActivo>().activado){
					activarCliente("A");
				}
				//si el numero es 2 se mostrara C
			}else if(numeroRand == 2){
				//Se comprobara si esta activado y dependiendo de esto se mostrara u comprobara si alguno de los otro tambien estan activos
				if(!clientes_Transform.Find("ClienteC").GetComponent<ClienteActivo>().activado){
					activarCliente("C");
				}else if(!clientes_Transform.Find("ClienteA").GetComponent<ClienteActivo>().activado){
					activarCliente("A");
				}else if(!clientes_Transform.Find("ClienteB").GetComponent<ClienteActivo>().activado){
					activarCliente("B");
				}
			}

			//una vez llegado a 0 reiniciaremos el tiempo 
			tiempo = loop;
		}
	}

	//Funcion que restara uno al tiempo
	void restarSegundos(){
		// This starts at 2, so the first customer is possible after about two seconds. After that
		// the wait is loop seconds. With loop = 0 a spawn is attempted every frame.
		tiempo--;
	}

	//Funcion que comprobara si hay clientes activos
	private bool hayClientes(){
		bool comprobar = false;

		// Iterating a Transform visits its direct children. Every child must have a ClienteActivo,
		// or GetComponent returns null and reading activado throws.
		foreach (Transform hijo in clientes_Transform){
			if(comprobar == false && hijo.GetComponent<ClienteActivo>().activado){
				comprobar = true;
			}
		}

		return comprobar;
	}

	//Funcion para activar clientes 
	private void activarCliente(string cliente){
		// Any letter other than A or B falls to ClienteC.
		Transform cliente_transform; 
		if(cliente == "A"){
			cliente_transform = clientes_Transform.Find("ClienteA");
		}else if(cliente == "B"){
			cliente_transform = clientes_Transform.Find("ClienteB");
		}else{
			cliente_transform = clientes_Transform.Find("ClienteC");
		}

		Debug.Log(" ---------------- ");
		Debug.Log("ANTES |"+cliente_transform.GetComponent<ClienteActivo>().activado+"| "+ cliente);
		
		//Modificamos la variable segun el cliente que sea 
		cliente_transform.GetComponent<ClienteActivo>().activado = true;

		/*--------------------------------------
		 * ASIGNACION SPRITE
		 -------------------------------------*/

		//Cliente
		cliente_transform.GetComponentsInChildren<SpriteRenderer>()[0].sprite = GetComponent<SpritesClientes>().pez;

		// Customers become visible only through this Animator flag. EntregarConjuro sets it back
		// to false when serving.
		cliente_transform.GetComponent<Animator>().SetBool("A_activo",true);

		/*--------------------------------------
		 * PEDIDO
		 -------------------------------------*/
		cliente_transform.GetComponent<ClienteActivo>().pedido = generarPedido();
		// Each order string maps to a request icon. The strings must match the names produced by
		// generarPedido. Delivery compares the order with the spell sprite's name, so they must
		// also match sprite names.
		switch (cliente_transform.GetComponent<ClienteActivo>().pedido) {
		case "Aranya":
			// Index 1 assumes that Pedido's first SpriteRenderer is the bubble itself, found in
			// depth-first order, and the second is the icon slot.
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Superpoderes;
			break;
		case "bebe":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Fertilidad;
			break;
		case "Caliz":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Inmortalidad;
			break;
		case "CartelNo":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Trabajo;
			break;
		case "Catslogo":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Silla;
			break;
		case "jamon":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Sobresaliente;
			break;
		case "Jeringa":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Artista;
			break;
		case "Loteria":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Dinero;
			break;
		case "Manzana":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Hipster;
			break;
		case "paraguas":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Rayo;
			break;
		case "Pintalabios":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Belleza;
			break;
		case "regadera":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Danza_lluvia;
			break;
		case "Ritual_Dinero":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Amor;
			break;
		case "TestEmbarazo":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Desamor;
			break;
		case "Tijeras":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Sexo;
			break;
		case "veneno":
			cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite = GetComponent<SpritesPeticiones>().Suicidio;
			break;
		default:
			break;
		}
		
		// The sprite name read here is always set, because generarPedido only returns strings
		// handled by the switch.
		Debug.Log("DESPUES |"+cliente_transform.GetComponent<ClienteActivo>().activado+"| "+ cliente+" "+cliente_transform.Find("Pedido").GetComponentsInChildren<SpriteRenderer>()[1].sprite.name);
	}

	/// <summary>
	/// Returns one of 16 order names with equal chance. Next(0,16) yields 0..15, so the "Loteria"
	/// default is never reached from the draw.
	/// </summary>
	string generarPedido(){
		float ped = random.Next(0,16);
		string pedido = "Loteria";

		if (ped == 0) {
			pedido = "Aranya";
		}else if(ped == 1){
			pedido = "bebe";
		}else if(ped == 2){
			pedido = "Caliz";
		}else if(ped == 3){
			pedido = "CartelNo";
		}else if(ped == 4){
			pedido = "Catslogo";
		}else if(ped == 5){
			pedido = "jamon";
		}else if(ped == 6){
			pedido = "Jeringa";
		}else if(ped == 7){
			pedido = "Loteria";
		}else if(ped == 8){
			pedido = "Manzana";
		}else if(ped == 9){
			pedido = "paraguas";
		}else if(ped == 10){
			pedido = "Pintalabios";
		}else if(ped == 11){
			pedido = "regadera";
		}else if(ped == 12){
			pedido = "Ritual_Dinero";
		}else if(ped == 13){
			pedido = "TestEmbarazo";
		}else if(ped == 14){
			pedido = "Tijeras";
		}else if(ped == 15){
			pedido = "veneno";
		}

		return pedido;
	}

}
