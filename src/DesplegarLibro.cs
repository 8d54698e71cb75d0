using UnityEngine;

/// <summary>
/// Same as Desplegar: both follow the same Boton flag, so the book and the menu always open and
/// close together.
/// </summary>
public class DesplegarLibro : MonoBehaviour {

	private Animator animacion; //Variable para acceder a la animacion
	private Boton boton;
	private bool desplegado;

	// La función Star se ejecuta antes del primer frame
	void Start () {
		
		animacion = GetComponent<Animator>(); //Tomamos el componente animador
		boton = GameObject.Find("Code").GetComponent<Boton>();	
	}

	// Update se ejecuta una vez por cada frime
	void Update () {
		
		if(boton.showMenu == true){
			animacion.SetBool("b_Menu",true);
		} 
		
		if(boton.showMenu == false)
		{
			animacion.SetBool("b_Menu",false);
		}
		
	}
}
