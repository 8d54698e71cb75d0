/*
 * Holds sixteen sprite references, which Unity fills from the Inspector because public fields are
 * serialized; Start and Update do nothing.
 */
using UnityEngine;

public class SpritesPeticiones : MonoBehaviour
{

    public Sprite Amor;
    public Sprite Desamor;
    public Sprite Dinero;
    public Sprite Belleza;
    public Sprite Rayo;
    public Sprite Sobresaliente;
    public Sprite Suicidio;
    public Sprite Inmortalidad;
    public Sprite Superpoderes;
    public Sprite Sexo;
    public Sprite Fertilidad;
    public Sprite Danza_lluvia;
    public Sprite Artista ;
    public Sprite Silla;
    public Sprite Trabajo ;
    public Sprite Hipster;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
     

    }

   
}
