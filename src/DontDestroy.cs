/*
 * Marks the GameObject carrying this component to survive scene loads.
 */
using UnityEngine;

public class DontDestroy : MonoBehaviour
{
    void Start()
    {
        DontDestroyOnLoad(gameObject);
    }
}
