using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds references to the unlock buttons for videos 11 to 15 and has no behaviour of its own.
/// </summary>
public class SelectVideo2 : MonoBehaviour
{

	public GameObject UnlockVideoBttn11;
	public GameObject UnlockVideoBttn12;
	public GameObject UnlockVideoBttn13;
	public GameObject UnlockVideoBttn14;
	public GameObject UnlockVideoBttn15;

    // Start is called before the first frame update
    public void Start()
    {
        
    }

    // Update is called once per frame
    public void Update()
    {

	}
}
