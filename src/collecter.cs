/*
 * Lets the object carry one package at a time: entering a "package" trigger while empty marks it
 * carried, recolors the sprite and destroys the package after yeettime seconds, and entering a
 * "porch" trigger while carrying drops it and restores the color.
 */
using UnityEngine;

public class collecter : MonoBehaviour
{
    [SerializeField] private float yeettime = .5f;
    [SerializeField] private Color32 yoinkedColor = new Color32(0, 255, 248, 255);
    [SerializeField] private Color32 yeetedColor = new Color32(255, 255, 255, 255);

    /// <summary>
    /// Starts false; while true, further packages are ignored.
    /// </summary>
    private bool collected;
    private SpriteRenderer spirtRender;

    private void Start()
    {
        spirtRender = GetComponent<SpriteRenderer>();
    }
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.gameObject.tag == "package"&&collected == false)
        {
            Debug.Log("filicide.");
            collected = true;
            spirtRender.color = yoinkedColor;
            Destroy(collision.gameObject, yeettime);
        }

       if (collision.gameObject.tag == "porch"&& collected == true)
        {
            Debug.Log("philistine.");
            collected = false;
            spirtRender.color = yeetedColor;
        }
    }

}
