/*
 * Counts a displayed timer down by one each second, turns the text red under ten seconds, and
 * loads the "Final" scene once it reaches zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class Cronometro : MonoBehaviour {
	 Text text;							// Reference to the Text component.
	public float tiempo =60f;



	void Awake ()
	{
		// Setting up the reference.
		text = GetComponent <Text> ();
	}
	void Start()
	{
		// The first decrement comes one second after start, then one each second after that.
		InvokeRepeating("restarSegundos", 1F, 1F);
	}
	void Update ()
	{
		
		if(tiempo < 10 && tiempo >0)
			text.color = new Color32(255,46,46,255);

		else if(tiempo <= 0){
			
			Application.LoadLevel("Final");
		}

	
		// The text is rewritten every frame.
		text.text = "" + tiempo;
	}
	void restarSegundos(){
		
		tiempo--;
	}
}
