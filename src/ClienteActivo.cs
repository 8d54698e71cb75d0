using UnityEngine;

/// <summary>
/// Per-customer state. ActivarCliente sets it, and EntregarConjuro clears it on delivery.
/// </summary>
public class ClienteActivo : MonoBehaviour {

	//Variables publicas
	public bool activado; //Activar o desactivar cliente
	public string pedido; //String que almacenara el pedido del cliente

	// La función Star se ejecuta antes del primer frame
	void Start () {
		activado = false; //Desactivo el cliente en un inicio
		// "vacio" never equals any generated order name.
		pedido = "vacio"; //Al principio no esta seleccionado ningun pedido
	}

	// Update se ejecuta una vez por cada frime
	void Update () {
	}
}
