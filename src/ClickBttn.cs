/*
 * Shrinks the object to 97.5% scale while pressed and sets it back to exactly 1 on release.
 */
using UnityEngine;

public class ClickBttn : MonoBehaviour
{

    void OnMouseDown()
    {

        transform.localScale = new Vector3(0.975f, 0.975f, 0.975f);

    }

    void OnMouseUp()
    {

        transform.localScale = new Vector3(1f, 1f, 1f);

    }

}
