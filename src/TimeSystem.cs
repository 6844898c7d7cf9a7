/*
 * Holds static minute and per-second money values, plus offline-bonus UI references.
 */
using UnityEngine;

public class TimeSystem : MonoBehaviour
{
	public static int min;
	public static int moneyForSecond = 0;

	public GameObject Bonus2xOfflineBttn;
	public GameObject BonusOffPanel;

	public GameObject OkBttn;

}
