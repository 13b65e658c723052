/*
 * Forwards hero info requests by message to the MainUILogic object, which is found once in Start.
 */
using UnityEngine;

public class HelpController : MonoBehaviour {
	private GameObject mainLogic;
	// Use this for initialization
	void Start () {
		mainLogic = GameObject.Find("MainUILogic");
	}
	
	public void  OnHeroInfoWindow()
	{
		mainLogic.SendMessage("OnHeroInfoWindow");
	}
	
}
