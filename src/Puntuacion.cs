using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Score store, changed only by EntregarConjuro, which keeps it at 0 or above.
/// </summary>
public class Puntuacion : MonoBehaviour 
{

	public float puntuacion;
	// Use this for initialization
	void Start ()
	{
		puntuacion = 0;
	}
	
	// Update is called once per frame
	void Update () 
	{	
	
	}
}
