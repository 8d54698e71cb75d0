/*
 * On a click, replaces the sprite of the first SpriteRenderer on this object or its children with
 * vacio, unless it has none or already shows vacio.
 */
using UnityEngine;

public class VaciarHueco : MonoBehaviour
{

    public Sprite vacio;
    private Transform hueco_Transform;

    // Use this for initialization
    void Start()
    {

        hueco_Transform = this.GetComponent<Transform>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Unity calls this only when the object has a Collider that receives the click.
    /// </summary>
    void OnMouseDown()
    {
        SpriteRenderer sprite_hueco_renderer = this.GetComponentsInChildren<SpriteRenderer>()[0];
        if (sprite_hueco_renderer.sprite != null && sprite_hueco_renderer.sprite != vacio)
        {
            sprite_hueco_renderer.sprite = vacio;

        }
    }


}
