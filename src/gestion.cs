/*
 * Drives a timed loading screen between UI panels. Each button handler requests an interstitial,
 * shows the loading panel, records a tag and starts sliderlo, which fills the slider until it
 * reads 1, then hides the loader and opens the panel the tag selects.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class gestion : MonoBehaviour {

	public Slider sliderloding;
	public GameObject panelloding,panelmessage,startbt,adv,bg,bckground,msgimg;

	private string buttontag=string.Empty;
	// Use this for initialization
	void Start () {
		
	}
	IEnumerator sliderlo(){
		sliderloding.value += 0.1f;
		yield return new WaitForSeconds(1f);
		// While the value is not exactly 1, it retries the interstitial without forcing a reload
		// and reschedules itself.
		if(sliderloding.value != 1){
			AdManager.instance.showintersial (false);
			StartCoroutine(sliderlo());
		}
		else if(sliderloding.value == 1){
			sliderloding.value = 0;
			panelloding.SetActive(false);
			// The tag comes from buttonstart for firstbutton, or from buttonadv and buttonbg for
			// secondbutton.
			if (buttontag.Equals ("firstbutton")) {
				adv.SetActive (true);
				bg.SetActive(true);
			} else if (buttontag.Equals ("secondbutton")) {
                panelmessage.SetActive (true);
                bckground.SetActive (false);
                msgimg.SetActive (true);
			}
		}
	}
	public void buttonstart(){
        AdManager.instance.showintersial (true);
		panelloding.SetActive(true);
		startbt.SetActive(false);
		buttontag = "firstbutton";
		StartCoroutine(sliderlo());
	}
	public void buttonadv(){
		AdManager.instance.showintersial (true);
		adv.SetActive (false);
		bg.SetActive(false);
		panelloding.SetActive(true);
		buttontag = "secondbutton";
		StartCoroutine(sliderlo());
	
	}
	public void buttonbg(){
		AdManager.instance.showintersial (true);
		adv.SetActive (false);
		bg.SetActive(false);
		panelloding.SetActive(true);
		buttontag = "secondbutton";
		StartCoroutine (sliderlo ());
	}
	public void buttontryagain(){
		AdManager.instance.showintersial (true);
		panelmessage.SetActive(false);
		buttontag = string.Empty;
		startbt.SetActive(true);
		bckground.SetActive(true);
		msgimg.SetActive(false);
	}
}
