using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the shared menu-open state. Desplegar and DesplegarLibro read it every frame from the
/// object named "Code".
/// </summary>
public class Boton : MonoBehaviour 
{

	public bool showMenu;

	//Valor booleano paraq ue se desplieguen los ingredientes
	public void ButtonShowMenu()
	{
		// Flips the flag on each call, so one UI button both opens and closes the menu.
		if (!showMenu) {
			showMenu = true;
		}
		else if (showMenu) {
			showMenu = false;
		}
	}

}
