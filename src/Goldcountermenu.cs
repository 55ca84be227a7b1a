/*
 * Shows the saved gold count, reading it again from PlayerPrefs every frame.
 */
using UnityEngine;

public class Goldcountermenu : MonoBehaviour
{
	public int gold;

	public TextMesh goldtext;

	private void Start()
	{
	}

	private void Update()
	{
		// This is 0 when no gold key has been saved yet.
		gold = PlayerPrefs.GetInt("gold");
		goldtext.text = ": " + gold;
	}
}
