/*
 * Drives one item in a scrolling upgrade shop. Each instance sits on a shop item identified by its
 * tag, and shares the scroll root, the confirm panel and the label with the other items. Start
 * loads saved flags from PlayerPrefs, picks item textures by system language and best score, and
 * puts a setaverde marker on items already owned or selected. A short press calls Buyupgradecheck,
 * which copies the tag onto confirmobj, raises the confirm panel and writes the item's name;
 * Buyupgrade later reads that tag to charge gold or to start a Unibiller purchase. Longer presses
 * drag the scroll sideways within fixed x limits, and Update reloads gold from PlayerPrefs every
 * frame.
 */
using UnityEngine;

public class Upgradesscroll : MonoBehaviour
{
	/// <summary>
	/// Seconds the current press has been held. OnMouseDrag adds to it each frame and OnMouseUp
	/// clears it; a value under 0.09 on release counts as a tap.
	/// </summary>
	float buydragtimer;
	/// <summary>
	/// Cached copy of the saved gold, reread from PlayerPrefs every frame by Update. Every price
	/// check and store credit starts from this value.
	/// </summary>
	int gold;
	/// <summary>
	/// Root transform of the scrolling shop. Dragging moves it along x, and every setaverde marker
	/// is parented to it so the markers scroll with their items.
	/// </summary>
	public GameObject mainupgradescroll;
	/// <summary>
	/// Prefab cloned one unit nearer on z than an item, to mark that item as bought or selected.
	/// </summary>
	public GameObject setaverde;
	Vector3 screenPoint;
	/// <summary>
	/// Confirm panel shared by all items. Its y position also serves as state: a negative y means
	/// no confirmation is open, and only then do taps and drags act.
	/// </summary>
	public GameObject confirmpurchase;
	Vector3 offset;
	public Shoparrow Shoparrow;
	/// <summary>
	/// Its x position is a marker shared by the two health upgrades. HEALTH x2 sets x to 1 and
	/// HEALTH x3 sets it to -1, and each purchase is refused while x holds the other one's value.
	/// </summary>
	public GameObject healthfixer;
	/// <summary>
	/// Label on the confirm panel. Buyupgradecheck writes the tapped item's display name here.
	/// </summary>
	public TextMesh upgrade;
	public GameObject cameraz;
	public GameObject screenfb;
	public GameObject rageupgrade;
	public GameObject dinoupgrade;
	public GameObject lhamaupgrade;
	int hammerbuy;
	/// <summary>
	/// Dinoup button: index 0 is used below a best score of 100000, 1 at or above it, and 2 once
	/// bought. Thorhammerup button: index 3 once bought; 4 (English) or 5 (Portuguese) at 500000 or
	/// more; 6 or 7 below that.
	/// </summary>
	public Texture2D[] dinotex;
	/// <summary>
	/// Lhamaup button: index 0 is used below a best score of 200000, 1 at or above it, and 2 once
	/// bought. Rage button: index 3 below 250000 and 4 at or above. Shopfastrageup button: indices
	/// 5 and 7 up to 500000, 6 and 8 above it, with the higher index of each pair for Portuguese.
	/// </summary>
	public Texture2D[] lhamatex;
	/// <summary>
	/// Set on a press while no confirm panel is open. It is cleared once the scroll root is found
	/// outside its x range, which stops further movement until the next press.
	/// </summary>
	bool drag;
	/// <summary>
	/// Lets HEALTH x2 be bought only once per loaded scene. Start sets it to true and a successful
	/// purchase sets it to false.
	/// </summary>
	bool healthup;
	/// <summary>
	/// Largest x the scroll root may reach, despite the name. OnMouseDrag clamps back to it.
	/// </summary>
	float mindis;
	/// <summary>
	/// Smallest x the scroll root may reach. Since -460 is below mindis, the allowed range is
	/// maxdis to mindis.
	/// </summary>
	float maxdis;
	int thorhammercheck;
	/// <summary>
	/// Working copy of gold, used to compute the new stored total during a purchase or credit.
	/// </summary>
	int goldupgrade;
	int ragecheck;
	int pts24check;
	int fbcheck;
	int pts12check;
	int pts8check;
	int dinocheck;
	int fastragecheck;
	float ragepointcheck;
	int adscheck;
	int dinobuy;
	int lhamabuy;
	/// <summary>
	/// Carries the tag of the last tapped item from Buyupgradecheck to Buyupgrade. Buyupgrade
	/// branches on this tag, so Buyupgradecheck must have run first.
	/// </summary>
	public GameObject confirmobj;
	int dinounlock;
	int lhamacheck;
	int lhamaunlock;
	int goldchecked;
	int resscheck;
	public AudioClip moneysound;
	public AudioClip errorsound;
	bool heimdallreset;
	/// <summary>
	/// Best score loaded in Start. It gates the Dinoup purchase at 100000 and chooses the
	/// thorhammerup and shopfastrageup textures.
	/// </summary>
	float dinofloat;
	float lhamafloat;


	// Use this for initialization
	void Start ()
	{
		// Only the item tagged gold2d hooks the Unibiller events and initialises billing. Among
		// the shop items, that instance alone receives the purchase callbacks.
		if (this.gameObject.tag== "gold2d") {

				Unibiller.onBillerReady += onBillerReady;
				Unibiller.onTransactionsRestored += onTransactionsRestored;
				Unibiller.onPurchaseCancelled += onCancelled;
				Unibiller.onPurchaseFailed += onFailed;
				Unibiller.onPurchaseComplete += onPurchased;
				Unibiller.Initialise ();

			}
			


		
		// Parks the confirm panel at a negative y, which the mouse handlers read as no
		// confirmation open. Buyupgradecheck raises the panel by making y positive.
		confirmpurchase.transform.position = new Vector3(-178.0668f,-172.4818f,-6.569173f);
		// Horizontal bounds for the scroll root, used by OnMouseDrag.
		mindis = -183.3085f;
		maxdis = -460.0000f;
	// On a Portuguese system, each tagged item swaps to its entry in Shoparrow.shopptbr, chosen by
	// tag; for example, healthx3 uses index 1. Other languages keep the material's own texture.
	if (Application.systemLanguage.ToString() == "Portuguese") {


			if (this.gameObject.tag == "healthx2") {

				this.gameObject.renderer.material.mainTexture = Shoparrow.shopptbr [0];
				}
			if (this.gameObject.tag == "healthx3") {
			
				this.gameObject.renderer.material.mainTexture = Shoparrow.shopptbr[1];
			
				}
			if (this.gameObject.tag == "thorup") {
			
				this.gameObject.renderer.material.mainTexture = Shoparrow.shopptbr[13];
			
			}
		
			if (this.gameObject.tag == "freyrup") {
			
			this.gameObject.renderer.material.mainTexture = Shoparrow.shopptbr[2];
			
			}
		
			if (this.gameObject.tag == "odinup") {
			
			this.gameObject.renderer.material.mainTexture = Shoparrow.shopptbr[3];
			
			}
		
			if (this.gameObject.tag == "heimdallup") {
			
			this.gameObject.renderer.material.mainTexture = Shoparrow.shopptbr[4];
			
			}
		
			if (this.gameObject.tag == "shopfb") {
				
				this.gameObject.renderer.material.mainTexture = Shoparrow.shopptbr [14];
				
				}
			if (this.gameObject.tag == "lokiup") {
			
			this.gameObject.renderer.material.mainTexture = Shoparrow.shopptbr[5];
			
			}
			if (this.gameObject.tag == "Ressup") {
			
				this.gameObject.renderer.material.mainTexture = Shoparrow.shopptbr[6];
			
			}
		
			if (this.gameObject.tag == "pts8up") {
			
			this.gameObject.renderer.material.mainTexture = Shoparrow.shopptbr[7];
			
			}

		
			if (this.gameObject.tag == "pts12up") {
			
				this.gameObject.renderer.material.mainTexture = Shoparrow.shopptbr[8];
			
			}

		
			if (this.gameObject.tag == "GoldUp") {
			
				this.gameObject.renderer.material.mainTexture = Shoparrow.shopptbr[9];
			
				}

			if (this.gameObject.tag == "shopremoveads") {
			
				this.gameObject.renderer.material.mainTexture = Shoparrow.shopptbr[15];
			
				}


		
		}

		// Ownership and selection flags. PlayerPrefs.GetInt returns 0 for a missing key, so on a
		// first run every item reads as not owned.
		dinobuy = PlayerPrefs.GetInt ("dinobuy");
		lhamabuy = PlayerPrefs.GetInt ("lhamabuy");
		hammerbuy = PlayerPrefs.GetInt("thorhammerbuy");
		pts8check = PlayerPrefs.GetInt("pts8up");
		adscheck = PlayerPrefs.GetInt("removeads");
		fastragecheck = PlayerPrefs.GetInt("fastrage");
			// Each saved flag equal to 1 puts a setaverde marker on the matching item. The inner
			// tag check makes only that item's own instance create the marker.
			if (pts8check ==1) {

				if (this.gameObject.tag == "pts8up") {

				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1f), this.gameObject.transform.rotation);
					seta.transform.parent = mainupgradescroll.transform;

				}

			}
		if (fastragecheck ==1) {
			
			if (this.gameObject.tag == "shopfastrageup") {
				
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1f), this.gameObject.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
				
			}
			
		}
		fbcheck = PlayerPrefs.GetInt("facebookfree");
		
		if (fbcheck ==1) {
			
			if (this.gameObject.tag == "shopfb") {
				
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1f), this.gameObject.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
				
			}
			
		}

		if (adscheck ==1) {
			
			if (this.gameObject.tag == "shopremoveads") {
				
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1f), this.gameObject.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
				
			}
			
		}
		pts12check = PlayerPrefs.GetInt("pts12up");

		if (pts12check ==1) {


			if (this.gameObject.tag == "pts12up") {
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1f), this.gameObject.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;


			}
			
		}
		
		pts24check = PlayerPrefs.GetInt("pts24up");

		if (pts24check ==1) {

			
			if (this.gameObject.tag == "pts24up") {
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1f), this.gameObject.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;

			}
			
		}
		goldchecked = PlayerPrefs.GetInt("goldint");

if (goldchecked ==1) {

		
		if (this.gameObject.tag == "GoldUP") {
			GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1f), this.gameObject.transform.rotation);
			seta.transform.parent = mainupgradescroll.transform;

			}
		
		}

	
		dinocheck = PlayerPrefs.GetInt("dinoup");

		if (dinocheck ==1) {

			
			if (this.gameObject.tag == "Dinoup") {
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1f), this.gameObject.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;

			}
			
		}
	

		// thorhammerup holds the current selection among hammer, Dinoup and lhamaup, not
		// ownership. Ownership is stored in thorhammerbuy.
		thorhammercheck = PlayerPrefs.GetInt("thorhammerup");
	if (thorhammercheck ==1) {
	


			if (this.gameObject.tag == "thorhammerup") {
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1f), this.gameObject.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;

			}
		}

		resscheck = PlayerPrefs.GetInt("ressup");

		if (resscheck ==1) {

			
			if (this.gameObject.tag == "Ressup") {
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1f), this.gameObject.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;

			}
			
		}

		lhamacheck = PlayerPrefs.GetInt("lhamaup");

		if (lhamacheck ==1) {

			
			if (this.gameObject.tag == "lhamaup") {
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1f), this.gameObject.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;

			}
			
		}


		ragecheck = PlayerPrefs.GetInt("rageup");


if (ragecheck ==1) {
		
		if (this.gameObject.tag == "Rageup") {
			GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1f), this.gameObject.transform.rotation);
			seta.transform.parent = mainupgradescroll.transform;

			}
		
		}

		
		// A stored goldint other than 1 is written back as 0, so the key exists after every Start.
		goldchecked = PlayerPrefs.GetInt("goldint");
		
		if (goldchecked ==1) {
			
			if (this.gameObject.tag == "GoldUp") {
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z - 1f), this.gameObject.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
				
			}
			
		} else {
			
			PlayerPrefs.SetInt("goldint",0);
			
		}


		// Best score saved by other code. The same key is read again into lhamafloat and
		// ragepointcheck below.
		dinofloat = PlayerPrefs.GetFloat("scoremaxsave");

		// Example: if the hammer is not bought and the best score is 600000 on an English system,
		// the button gets dinotex[4]. At 300000 it gets dinotex[6].
		if (this.gameObject.tag == "thorhammerup") {

			if (hammerbuy != 1) {

				if (dinofloat >= 500000) {
					
					if (Application.systemLanguage.ToString() == "Portuguese") {
						
						this.gameObject.renderer.material.mainTexture = dinotex [5];
						
					} else {
						
						this.gameObject.renderer.material.mainTexture = dinotex [4];
					}
					
				} else {
					
					if (Application.systemLanguage.ToString() == "Portuguese") {
						
						this.gameObject.renderer.material.mainTexture = dinotex [7];
						
					} else {
						
						this.gameObject.renderer.material.mainTexture = dinotex [6];
					}
					
				}
				
			} else {

				if (this.gameObject.tag == "thorhammerup") {
					
					
					this.gameObject.renderer.material.mainTexture = dinotex [3];
					
					
				}
			}
				
			}


		// This runs on every instance, not only on the Dinoup item, because it writes through the
		// shared dinoupgrade reference. Every instance computes the same texture.
		if (dinobuy != 1) {

			// At 100000 or more, the same texture is used in both languages. Below that,
			// Portuguese takes shopptbr[10].
			if (dinofloat >= 100000) {
			
				dinoupgrade.renderer.material.mainTexture = dinotex [1];
			

			} else {

				if (Application.systemLanguage.ToString() == "Portuguese") {
				
					dinoupgrade.renderer.material.mainTexture = Shoparrow.shopptbr[10];
				
				} else {
				
					dinoupgrade.renderer.material.mainTexture = dinotex [0];
				}
			
			}
				
			} else {
			
				dinoupgrade.renderer.material.mainTexture = dinotex [2];
			

			}


		// This check uses strictly greater than 500000, while the hammer check above uses at least
		// 500000. A score of exactly 500000 therefore gets the lower shopfastrageup texture.
		if (dinofloat > 500000) {


			if (this.gameObject.tag == "shopfastrageup") {
				
				if (Application.systemLanguage.ToString() == "Portuguese") {
					
					this.gameObject.renderer.material.mainTexture = lhamatex [8];
					
				} else {
					
					this.gameObject.renderer.material.mainTexture = lhamatex [6];
				}
				
				
				
				
			}

			
		} else {

			if (this.gameObject.tag == "shopfastrageup") {

			
				if (Application.systemLanguage.ToString() == "Portuguese") {
					
					this.gameObject.renderer.material.mainTexture = lhamatex [7];
					
				} else {
					
					this.gameObject.renderer.material.mainTexture = lhamatex [5];
				}
				
				
				
				
			}
		}

		
		// lhamafloat is loaded only on this branch, where lhamabuy is not 1. Buyupgrade reads it
		// only on that same branch, so it has a value whenever it is used.
		if (lhamabuy != 1) {



		lhamafloat = PlayerPrefs.GetFloat("scoremaxsave");
			
		if (lhamafloat >= 200000) {
				lhamaupgrade.renderer.material.mainTexture = lhamatex [1];
				
				
			} else {


				if (Application.systemLanguage.ToString() == "Portuguese") {
					
					lhamaupgrade.renderer.material.mainTexture = Shoparrow.shopptbr[11];
					
				} else {
					
					lhamaupgrade.renderer.material.mainTexture = lhamatex [0];
				}
				
			}		
		} else {
			
			lhamaupgrade.renderer.material.mainTexture = lhamatex [2];
			
			
		}

		ragepointcheck = PlayerPrefs.GetFloat("scoremaxsave");

		// The rage button's texture depends only on the 250000 score threshold, not on whether
		// rageup is owned. Ownership is shown by the marker instead.
		if (ragepointcheck >= 250000) {
						rageupgrade.renderer.material.mainTexture = lhamatex [4];


				} else {


			if (Application.systemLanguage.ToString() == "Portuguese") {
				
				rageupgrade.renderer.material.mainTexture = Shoparrow.shopptbr[12];
				
			} else {
				
				rageupgrade.renderer.material.mainTexture = lhamatex [3];
			}
		}



		// Resets press state so the first press is timed from zero, and makes HEALTH x2
		// purchasable for this scene.
		buydragtimer = 0;
		healthup = true;
		drag = false;
	}

	/// <summary>
	/// Logs the billing state once Unibiller.Initialise reports back; no shop state depends on it.
	/// </summary>
	void onBillerReady (UnibillState state) {
		Debug.Log ("onBillerReady:" + state);
	}
	void onTransactionsRestored (bool success)	{
		Debug.Log("Transactions restored.");
	}
	/// <summary>
	/// Credits a completed store purchase by its product id. Each gold pack adds a fixed amount to
	/// the cached gold and writes the total to PlayerPrefs, where the next Update picks it up. The
	/// amount matches the pack's confirm label; for example, the gold49d pack adds 80000.
	/// </summary>
	void onPurchased (PurchasableItem item)
	{

		if (item.Id.ToString () == "com.velberia.alerush.500gold") {
			
			// Example: 120 cached gold plus the 500 pack stores 620.
			goldupgrade = gold;
			
			cameraz.audio.PlayOneShot(moneysound);
			
			PlayerPrefs.SetInt("gold",goldupgrade+500);
			
		}

		if (item.Id.ToString () == "com.velberia.alerush.5000gold") {
			
			goldupgrade = gold;
			
			cameraz.audio.PlayOneShot(moneysound);
			
			PlayerPrefs.SetInt("gold",goldupgrade+5000);
			
		}

		if (item.Id.ToString () == "com.velberia.alerush.40000gold") {
			
			goldupgrade = gold;
			
			cameraz.audio.PlayOneShot(moneysound);
			
			PlayerPrefs.SetInt("gold",goldupgrade+80000);
			
		}
		
		if (item.Id.ToString () == "com.velberia.alerush.100000gold") {
			
			goldupgrade = gold;
			
			cameraz.audio.PlayOneShot(moneysound);
			
			PlayerPrefs.SetInt("gold",goldupgrade+1000000);
			
		}

		// The remove-ads purchase stores its flag and marks the shopremoveads item at once,
		// because Start adds that marker only on the next load.
		if (item.Id.ToString () == "com.velberia.alerush.removeads") {
			
			
			PlayerPrefs.SetInt("removeads",1);

			GameObject shopremove = GameObject.FindGameObjectWithTag("shopremoveads");

			GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (shopremove.transform.position.x, shopremove.transform.position.y, shopremove.transform.position.z - 1f), shopremove.transform.rotation);
			seta.transform.parent = mainupgradescroll.transform;
			
			
		}

		
	}
	void onCancelled (PurchasableItem item)
	{
		Debug.Log ("Purchase cancelled: " + item.Id);
	}
	void onFailed (PurchasableItem item)
	{
		Debug.Log ("Purchase failed: " + item.Id);
	}

	/// <summary>
	/// Starts a scroll drag only while the confirm panel is parked at a negative y. screenPoint
	/// keeps the scroll root's screen depth, and offset is the gap between the root and the
	/// cursor's world point. The root therefore keeps its distance from the cursor instead of
	/// jumping to it.
	/// </summary>
	void OnMouseDown()
	{



		
		Vector3 purchaseyes = confirmpurchase.transform.position;
		
		if (purchaseyes.y < 0) {
					drag = true;
			
					
			screenPoint = Camera.main.WorldToScreenPoint(mainupgradescroll.transform.position);
			// The screen y passed here is the item's world y, and OnMouseDrag passes the same
			// value. The offset therefore cancels it, and only the cursor's x moves the root.
			offset = mainupgradescroll.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,transform.position.y, screenPoint.z));
			
		}
		
	}
	/// <summary>
	/// Tells a tap from a drag by hold time. At 60 frames per second, five OnMouseDrag frames add
	/// about 0.083 s and still count as a tap, while six add 0.1 s and do not.
	/// </summary>
	void OnMouseUp()

	{



		
		Vector3 confirmpurchasechecky = confirmpurchase.transform.position;
		
		if (confirmpurchasechecky.y < 0) {
			
			if (buydragtimer < .09) {
				
				// Items tagged OAlienoriginal never open the confirm panel.
				if (this.gameObject.tag != "OAlienoriginal") {
			
					Buyupgradecheck();
					
				}

			}
			
			// Cleared on every release while no panel is open, so each press is timed from zero.
			buydragtimer = 0;

			
		}
	}

/// <summary>
/// Called each frame while the press is held. It adds to the tap timer, moves the scroll while the
/// root is inside its x range, and otherwise stops the drag and clamps. Example: with the root at x
/// = -150, above mindis, drag becomes false and x is reset to -183.3085; later frames of the same
/// press only clamp.
/// </summary>
void OnMouseDrag()
{


	
	Vector3 confirmpurchasechecky = confirmpurchase.transform.position;
	
	if (confirmpurchasechecky.y < 0) {
		
		buydragtimer = buydragtimer + Time.deltaTime;
		
		
		
		if (mainupgradescroll.transform.position.x <= mindis) {
			if (mainupgradescroll.transform.position.x >= maxdis) {
				if (drag == true) {
					Vector3 curScreenPoint = new Vector3(Input.mousePosition.x,transform.position.y, screenPoint.z);
					
					
					Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
					mainupgradescroll.transform.position = curPosition;
					
					// Returning skips the clamps below whenever the root started this frame in
					// range. A move that crosses a limit is clamped on the next frame instead.
					return;
					
				}

				
				
				
				
			} else {
				
				drag = false;
				
			}

				
		} else {
			drag = false;
			
		}
		// Both clamps keep y and z, so only x is corrected.
		if (mainupgradescroll.transform.position.x > mindis) {
			
			mainupgradescroll.transform.position = new Vector3(mindis,mainupgradescroll.transform.position.y,mainupgradescroll.transform.position.z);
			
		} 
		
		
		
		if (mainupgradescroll.transform.position.x < maxdis) {
			
			mainupgradescroll.transform.position = new Vector3(maxdis,mainupgradescroll.transform.position.y,mainupgradescroll.transform.position.z);
			
		} 
		
		
	}
	
}

/// <summary>
/// Opens the confirm panel for the tapped item. It copies the item's tag to confirmobj for
/// Buyupgrade, moves the panel to a positive y, which blocks further taps and drags, and fills the
/// label in Portuguese or English. A tag with no case here leaves the label's previous text.
/// </summary>
void Buyupgradecheck()
{
	confirmobj.tag = this.gameObject.tag;



		// Same x and z as the parked position set in Start, with y made positive.
		confirmpurchase.transform.position = new Vector3(-178.0668f,172.4818f,-6.569173f);

	// Tags are compared exactly, including case, against each known item tag.
	if (Application.systemLanguage.ToString() == "Portuguese") {
		if (confirmobj.tag == "freyrup") {
			
			upgrade.text = "FREYR";
			
		}
		if (confirmobj.tag == "healthx2") {
			
			upgrade.text = "VIDA x2";
			
		}
		if (confirmobj.tag == "shopfb") {
			
			upgrade.text = "MOEDAS DO FACE";
			
		}
		if (confirmobj.tag == "thorup") {
			
			upgrade.text = "THOR";
			
		}
		if (confirmobj.tag == "odinup") {
			
			upgrade.text = "ODIN";
			
		}
		if (confirmobj.tag == "heimdallup") {
			
			upgrade.text = "HEIMDALL";
			
		}
		if (confirmobj.tag == "lokiup") {
			
			upgrade.text = "LOKI";
			
		}
		if (confirmobj.tag == "healthx3") {
			
			upgrade.text = "VIDA x3";
			
		}
		if (confirmobj.tag == "Ressup") {
			
			upgrade.text = "Ressucitar";
			
		}
		if (confirmobj.tag == "pts12up") {
			
			upgrade.text = "x12 UPGRADE";
			
		}
		if (confirmobj.tag == "Rageup") {
			
			upgrade.text = "RAGE UPGRADE";
			
		}
		if (confirmobj.tag == "pts8up") {
			
			upgrade.text = "x8 UPGRADE";
			
		}
		if (confirmobj.tag == "Dinoup") {
			
			upgrade.text = "FENRIR";
			
		}
		if (confirmobj.tag == "lhamaup") {
			
			upgrade.text = "ROBOT HORSE";
			
		}
		if (confirmobj.tag == "GoldUp") {
			
			upgrade.text = "MOEDAS x2";
			
		}
		if (confirmobj.tag == "gold2d") {
			
			upgrade.text = "500 MOEDAS";
			
		}
		if (confirmobj.tag == "gold12d") {
			
			upgrade.text = "5000 MOEDAS";
			
		}
		if (confirmobj.tag == "gold49d") {
			
			upgrade.text = "80000 MOEDAS";
			
		}
		if (confirmobj.tag == "gold99d") {
			
			upgrade.text = "1000000 MOEDAS";
			
		}
		if (confirmobj.tag == "shopremoveads") {
			
			upgrade.text = "REMOVER ANUNCIO";
			
		}

		if (confirmobj.tag == "pts24up") {
			
			upgrade.text = "x24 UPGRADE";
			
		}
		if (confirmobj.tag == "thorhammerup") {
			
			upgrade.text = "MJOLNIR";
			
		}
		if (confirmobj.tag == "shopfastrageup") {
			
			upgrade.text = "CARGA x2";
			
		}
		// shopalebarrel only shows ??? here; Buyupgrade answers it with the error sound.
		if (confirmobj.tag == "shopalebarrel") {
			
			upgrade.text = "???";
			
		}
		
	} else {
	if (confirmobj.tag == "freyrup") {
		
		upgrade.text = "FREYR";
		
	}
	if (confirmobj.tag == "healthx2") {
		
		upgrade.text = "HEALTH x2";
		
	}
	if (confirmobj.tag == "shopfb") {
		
		upgrade.text = "FACEBOOK GOLD";
		
		}
		if (confirmobj.tag == "thorup") {
			
			upgrade.text = "THOR";
			
		}
		if (confirmobj.tag == "odinup") {
			
			upgrade.text = "ODIN";
			
		}
		if (confirmobj.tag == "heimdallup") {
			
			upgrade.text = "HEIMDALL";
			
		}
		if (confirmobj.tag == "lokiup") {
			
			upgrade.text = "LOKI";
			
		}
		if (confirmobj.tag == "healthx3") {
			
			upgrade.text = "HEALTH x3";
			
		}
		if (confirmobj.tag == "Ressup") {
			
			upgrade.text = "Ressurect";
			
		}
		if (confirmobj.tag == "pts12up") {
			
			upgrade.text = "x12 UPGRADE";
			
		}
		if (confirmobj.tag == "Rageup") {
			
			upgrade.text = "RAGE UPGRADE";
			
		}
		if (confirmobj.tag == "pts8up") {
			
			upgrade.text = "x8 UPGRADE";
			
		}
		if (confirmobj.tag == "Dinoup") {
			
			upgrade.text = "FENRIR";
			
		}
		if (confirmobj.tag == "lhamaup") {
			
			upgrade.text = "ROBOT HORSE";
			
		}
		if (confirmobj.tag == "GoldUp") {
			
			upgrade.text = "GOLD UPGRADE";
			
		}
		if (confirmobj.tag == "gold2d") {
			
			upgrade.text = "500 GOLD";
			
		}
		if (confirmobj.tag == "gold12d") {
			
			upgrade.text = "5000 GOLD";
			
		}
		if (confirmobj.tag == "gold49d") {
			
			upgrade.text = "80000 GOLD";
			
		}
		if (confirmobj.tag == "gold99d") {
			
			upgrade.text = "1000000 GOLD";
			
		}
		if (confirmobj.tag == "shopremoveads") {
			
			upgrade.text = "REMOVE ADS";
			
		}

		if (confirmobj.tag == "pts24up") {
			
			upgrade.text = "x24 UPGRADE";
			
		}
		if (confirmobj.tag == "thorhammerup") {
			
			upgrade.text = "MJOLNIR";
			
		}
		if (confirmobj.tag == "shopfastrageup") {
			
			upgrade.text = "x2 CHARGE";
			
		}
		if (confirmobj.tag == "shopalebarrel") {
			
			upgrade.text = "???";
			
		}
	}
                    

	

}

/// <summary>
/// Acts on the tag stored by Buyupgradecheck, testing every case in turn. Gold items compare cached
/// gold with a fixed price. On success they play moneysound, store gold minus the price along with
/// the item's flag, and add a setaverde marker; otherwise they play errorsound. Store packs only
/// start a Unibiller purchase, and the confirm panel is left where it is.
/// </summary>
public void Buyupgrade()
{
	
	if (confirmobj.tag == "healthx2") {

			
		goldupgrade = gold; 
			 
		// Needs 30 gold and no earlier HEALTH x2 in this scene, and healthfixer's x must not be
		// -1, the value HEALTH x3 sets. Example: with 45 gold and x at 0, it stores 15 gold and
		// maxhealth 200, and moves healthfixer to x = 1.
		if (goldupgrade >= 30 && healthup == true) {

			
				if (healthfixer.transform.position.x != -1) {
			
				cameraz.audio.PlayOneShot(moneysound);
			PlayerPrefs.SetInt("gold",goldupgrade-30); 
			
			PlayerPrefs.SetInt("maxhealth", 200);
	

				// The item is found again by tag, so the marker goes on the object returned for
				// that tag. When tags are unique, that is the tapped item.
				GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;

			healthfixer.transform.position = new Vector3(1,-692,-845);

			healthup = false;
		
				} else {

					cameraz.audio.PlayOneShot(errorsound);
					
				}
			} else {
				
				cameraz.audio.PlayOneShot(errorsound);
			}
		}
	// Store packs go to Unibiller. Gold is credited only later, when onPurchased runs on the
	// gold2d instance.
	if (confirmobj.tag == "gold2d") {
		
		Unibiller.initiatePurchase("com.velberia.alerush.500gold");

	}

	if (confirmobj.tag == "gold12d") {
		
		Unibiller.initiatePurchase("com.velberia.alerush.5000gold");

		
	}

	if (confirmobj.tag == "gold49d") {
		
		Unibiller.initiatePurchase("com.velberia.alerush.40000gold");

		
	}
	if (confirmobj.tag == "gold99d") {
		
		Unibiller.initiatePurchase("com.velberia.alerush.100000gold");

		
	}

	if (confirmobj.tag == "shopremoveads") {
		
		Unibiller.initiatePurchase("com.velberia.alerush.removeads");

		
	}

	// shopfb spawns a copy of screenfb at the prefab's own position and rotation, with no gold
	// check.
	if (confirmobj.tag == "shopfb") {
		
		Instantiate (screenfb, screenfb.transform.position, screenfb.transform.rotation);
		
		
		
		
		
	}

		


		// The Freyr, Thor, Odin, Heimdall and Loki bonuses cost 5, 10, 15, 10 and 5 gold. Each one
		// stores its bonus flag as 1.
		if (confirmobj.tag == "freyrup") {

			goldupgrade = gold;
		if (goldupgrade >= 5 ) {
		
			cameraz.audio.PlayOneShot(moneysound);
			PlayerPrefs.SetInt("gold",goldupgrade-5);
			PlayerPrefs.SetInt("freyrbonus", 1);
				GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
		} else {
				
				cameraz.audio.PlayOneShot(errorsound);
			}
		}
		if (confirmobj.tag == "thorup") {
			
			goldupgrade = gold;
			if (goldupgrade >= 10 ) {
				
				cameraz.audio.PlayOneShot(moneysound);
				PlayerPrefs.SetInt("gold",goldupgrade-10);
				PlayerPrefs.SetInt("thorbonus", 1);
				GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
			} else {
				
				cameraz.audio.PlayOneShot(errorsound);
			}
		}

		if (confirmobj.tag == "odinup") {
			
			goldupgrade = gold;
			if (goldupgrade >= 15 ) {
				
				cameraz.audio.PlayOneShot(moneysound);
				PlayerPrefs.SetInt("gold",goldupgrade-15);
				PlayerPrefs.SetInt("odinbonus", 1);
				GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
			} else {
				
				cameraz.audio.PlayOneShot(errorsound);
			}
		}

		if (confirmobj.tag == "heimdallup") {
			
			goldupgrade = gold;
			if (goldupgrade >= 10 ) {
				
				cameraz.audio.PlayOneShot(moneysound);
				PlayerPrefs.SetInt("gold",goldupgrade-10);
				PlayerPrefs.SetInt("heimdallbonus", 1);
				GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
			} else {
				
				cameraz.audio.PlayOneShot(errorsound);
			}
		}


		if (confirmobj.tag == "shopalebarrel") {
			
			
			cameraz.audio.PlayOneShot(errorsound);
			
		}

		if (confirmobj.tag == "lokiup") {
			
			goldupgrade = gold;
			if (goldupgrade >= 5 ) {
				
				cameraz.audio.PlayOneShot(moneysound);
				PlayerPrefs.SetInt("gold",goldupgrade-5);
				PlayerPrefs.SetInt("lokibonus", 1);
				GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
			} else {
				
				cameraz.audio.PlayOneShot(errorsound);
			}
		}
		// HEALTH x3 costs 55 gold and is refused while healthfixer's x is 1, the value HEALTH x2
		// sets. A purchase stores maxhealth 300 and moves x to -1, which in turn blocks HEALTH x2.
		if (confirmobj.tag == "healthx3") {

			
			goldupgrade = gold; 
			
			if (goldupgrade >= 55 ) {
				
				 if (healthfixer.transform.position.x != 1) {
				
				cameraz.audio.PlayOneShot(moneysound);
				PlayerPrefs.SetInt("gold",goldupgrade-55); 
				
				PlayerPrefs.SetInt("maxhealth", 300);
				

					GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				healthfixer.transform.position = new Vector3(-1,-692,-845);
				seta.transform.parent = mainupgradescroll.transform;
				
					 } else {
						
						cameraz.audio.PlayOneShot(errorsound);
						
					}
			} else {
				
				cameraz.audio.PlayOneShot(errorsound);
			}
		}
		
		
		if (confirmobj.tag == "Ressup") {
			
			goldupgrade = gold;
			if (goldupgrade >= 80 ) {
				
				cameraz.audio.PlayOneShot(moneysound);
				PlayerPrefs.SetInt("gold",goldupgrade-80);
				PlayerPrefs.SetInt("ressup", 1);
				GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
			} else {
				
				cameraz.audio.PlayOneShot(errorsound);
			}
		}

		if (confirmobj.tag == "pts12up") {
			
			goldupgrade = gold;
			if (goldupgrade >= 1000 ) {
				
				cameraz.audio.PlayOneShot(moneysound);
				PlayerPrefs.SetInt("gold",goldupgrade-1000);
				PlayerPrefs.SetInt("pts12up", 1);
				GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
			} else {
				
				cameraz.audio.PlayOneShot(errorsound);
			}
		}

		if (confirmobj.tag == "pts24up") {
			
			goldupgrade = gold;
		
			// x24 needs 25000 gold and the pts12up flag as read in Start. Buying x12 during this
			// scene therefore does not count until Start runs again.
			if (goldupgrade >= 25000 && pts12check == 1) {
	
				
				cameraz.audio.PlayOneShot(moneysound);
				PlayerPrefs.SetInt("gold",goldupgrade-25000);
				PlayerPrefs.SetInt("pts24up", 1);
				GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
			} else {
				
				cameraz.audio.PlayOneShot(errorsound);
			}
		}

		// Hammer, Dinoup and lhamaup are exclusive selections: choosing one stores 1 for it and 0
		// for the other two. The first choice costs gold. When the item's buy flag read in Start
		// is 1, choosing it again costs nothing.
		if (confirmobj.tag == "thorhammerup") {
			
			goldupgrade = gold;
			if (hammerbuy != 1) {
				if (goldupgrade >= 8000 ) {
					
					cameraz.audio.PlayOneShot(moneysound);
					PlayerPrefs.SetInt("gold",goldupgrade-8000);
					PlayerPrefs.SetInt("thorhammerup", 1);
					// thorhammerbuy records ownership; thorhammerup records the current selection.
					PlayerPrefs.SetInt("thorhammerbuy", 1);
					PlayerPrefs.SetInt("lhamaup", 0);
					PlayerPrefs.SetInt("dinoup", 0);
					GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
					GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
					seta.transform.parent = mainupgradescroll.transform;
				} else {
					
					cameraz.audio.PlayOneShot(errorsound);
				}
			} else {
				
					cameraz.audio.PlayOneShot(moneysound);
					PlayerPrefs.SetInt("thorhammerup", 1);
					PlayerPrefs.SetInt("dinoup", 0);
					PlayerPrefs.SetInt("lhamaup", 0);
					GameObject item = GameObject.FindGameObjectWithTag("thorhammerup");
					GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
					seta.transform.parent = mainupgradescroll.transform;

			}

		}

		// Rage, x8, double charge and GoldUp cost 2200, 500, 20000 and 7000 gold. They store
		// rageup, pts8up, fastrage and goldint respectively.
		if (confirmobj.tag == "Rageup") {
			
			goldupgrade = gold;
			if (goldupgrade >= 2200) {
				
				cameraz.audio.PlayOneShot(moneysound);
				PlayerPrefs.SetInt("gold",goldupgrade-2200);
				PlayerPrefs.SetInt("rageup", 1);
				GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
			} else {
				
				cameraz.audio.PlayOneShot(errorsound);
			}
		}
		if (confirmobj.tag == "pts8up") {
			
			goldupgrade = gold;
			if (goldupgrade >= 500) {
				
				cameraz.audio.PlayOneShot(moneysound);
				PlayerPrefs.SetInt("gold",goldupgrade-500);
				PlayerPrefs.SetInt("pts8up", 1);
				GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
			} else {
				
				cameraz.audio.PlayOneShot(errorsound);
			}
		}

		if (confirmobj.tag == "shopfastrageup") {
			
			goldupgrade = gold;
			if (goldupgrade >= 20000) {
				
				cameraz.audio.PlayOneShot(moneysound);
				PlayerPrefs.SetInt("gold",goldupgrade-20000);
				PlayerPrefs.SetInt("fastrage", 1);
				GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
			} else {
				
				cameraz.audio.PlayOneShot(errorsound);
			}
		}

		if (confirmobj.tag == "GoldUp") {
			
			goldupgrade = gold;
			if (goldupgrade >= 7000) {
				
				cameraz.audio.PlayOneShot(moneysound);
				PlayerPrefs.SetInt("gold",goldupgrade-7000);
				PlayerPrefs.SetInt("goldint", 1);
				GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
			} else {
				
				cameraz.audio.PlayOneShot(errorsound);
			}
		}

		if (confirmobj.tag == "Dinoup") {
			
			goldupgrade = gold;

			if (dinobuy != 1) {
				// Dinoup needs 250 gold and a best score of at least 100000. Example: 300 gold
				// with a best score of 90000 plays errorsound and charges nothing.
				if (goldupgrade >= 250 && dinofloat >= 100000) {
					
					cameraz.audio.PlayOneShot(moneysound);
					PlayerPrefs.SetInt("gold",goldupgrade-250);
					PlayerPrefs.SetInt("dinoup", 1);
					PlayerPrefs.SetInt("thorhammerup", 0);
					PlayerPrefs.SetInt("dinobuy", 1);
					PlayerPrefs.SetInt("lhamaup", 0);
					GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
					GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
					seta.transform.parent = mainupgradescroll.transform;
				} else {
					
					cameraz.audio.PlayOneShot(errorsound);
				}
			} else {
			
				cameraz.audio.PlayOneShot(moneysound);
				PlayerPrefs.SetInt("dinoup", 1);
				PlayerPrefs.SetInt("lhamaup", 0);
				PlayerPrefs.SetInt("thorhammerup", 0);
				GameObject item = GameObject.FindGameObjectWithTag("Dinoup");
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
				
				
			}
		}

	if (confirmobj.tag == "lhamaup") {
		
		goldupgrade = gold;
			

		

		
		if (lhamabuy != 1) {
				// lhamaup needs 500 gold and a best score of at least 200000, using the value
				// loaded in Start.
				if (goldupgrade >= 500  && lhamafloat >= 200000) {
					
					cameraz.audio.PlayOneShot(moneysound);
					PlayerPrefs.SetInt("gold",goldupgrade-500);
					PlayerPrefs.SetInt("lhamaup", 1);
					PlayerPrefs.SetInt("lhamabuy", 1);
					PlayerPrefs.SetInt("thorhammerup", 0);
					PlayerPrefs.SetInt("dinoup", 0);
					GameObject item = GameObject.FindGameObjectWithTag(confirmobj.tag);
					GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
					seta.transform.parent = mainupgradescroll.transform;
				} else {
					
					cameraz.audio.PlayOneShot(errorsound);
				}
			} else {
				
				cameraz.audio.PlayOneShot(moneysound);
				PlayerPrefs.SetInt("lhamaup", 1);
				PlayerPrefs.SetInt("dinoup", 0);
				PlayerPrefs.SetInt("thorhammerup", 0);
				GameObject item = GameObject.FindGameObjectWithTag("lhamaup");
				GameObject seta = (GameObject)Instantiate (setaverde, new Vector3 (item.transform.position.x, item.transform.position.y, item.transform.position.z - 1f), item.transform.rotation);
				seta.transform.parent = mainupgradescroll.transform;
				
				
			}
		}

	

}

	/// <summary>
	/// Reloads the cached gold every frame, so amounts written to PlayerPrefs by purchases and
	/// store credits reach later price checks.
	/// </summary>
	void Update () {

		gold = PlayerPrefs.GetInt("gold");

	}
}
