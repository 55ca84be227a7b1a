using UnityEngine;

/// <summary>
/// The confirm dialog's yes and no buttons; both put the dialog back where Upgradesscroll.Start places it.
/// </summary>
public class Buyconfirm : MonoBehaviour {
	
	public bool isYes;
	
	public Upgradesscroll Upgradesscroll;
	
	public GameObject confirmpurchase;
	
	void OnMouseDown () {
		if (isYes) {
			Upgradesscroll.Buyupgrade();
		}
		confirmpurchase.transform.position = new Vector3(-178.0668f,-172.4818f,-6.569173f);
	}
}
