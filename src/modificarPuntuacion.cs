using UnityEngine;
using UnityEngine.UI;

public class modificarPuntuacion : MonoBehaviour
{
    private Text text;
    // Use this for initialization
    void Awake()
    {
        text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // Finds Puntuacion by name every frame; throws if it is missing.
        text.text = string.Empty + GameObject.Find("Puntuacion").GetComponent<Puntuacion>().puntuacion;
    }
}
