/*
 * On enable, looks up the local player's VIP level and builds a VIPDetailClass from the matching
 * VIP table row.
 */
using UnityEngine;
using System.Collections;

public class GetNewVIPLevController : MonoBehaviour {
	public UILabel name;
	public UILabel beforeCost;
	public UILabel afterCost;
	public UILabel content;
	public GameObject[] selectGiftGoods;
	
	int vipLev;
	void OnEnable () {
		FreshUI ();
	}
	void FreshUI () {
		vipLev = Games.CharacterLogic.Obj_MyselfPlayer.GetMe().vipLev;
		Hashtable tabHash = JaldeLio.Table.TableManager.GetVip ();
		foreach(DictionaryEntry entry in tabHash)
		{
			JaldeLio.Table.Tab_Vip tabVip = (JaldeLio.Table.Tab_Vip)entry.Value;
			if(tabVip.VIP == vipLev)
			{
				//VIPReward Details
				VIPDetailClass vipDetail = new VIPDetailClass (tabVip);
				// Stops at the first match; if several rows share the level, Hashtable enumeration
				// order decides which one is used.
				break;
			}
		}

	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
