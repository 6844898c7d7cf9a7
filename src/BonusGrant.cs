/*
 * Keeps an inspector reference to a grant object and runs no logic of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class BonusGrant : MonoBehaviour
{

    public GameObject clickOnGrant;

    void update()
    {
    }
}
