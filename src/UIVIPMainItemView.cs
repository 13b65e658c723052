/*
 * Fills one VIP gift panel from a VIPDetailClass by setting the level, price and title sprites and
 * labels, naming both buttons after the gift id, and spawning one content row per contentList
 * entry under the grid. Rows are tracked in items, so a later InitVIPDetail call destroys them
 * before building new ones. Callers reach the buttons through the two getters.
 */
using UnityEngine;
using System.Collections.Generic;
public class UIVIPMainItemView : MonoBehaviour {
	public UISprite vipLev;
	public UILabel beforeCost;
	public UILabel afterCost;
	public UISprite vipTitle;
	public UISprite vipCanValue;

    public UISprite icon;
	public UIImageButton buyBtn;
    public GameObject detailBtn;
	public GameObject  grid; 

	string VIPContentItem = "VIPContentItem"; 
	/// <summary>
	/// Rows created by the latest InitVIPDetail call; this view owns them and destroys them on the
	/// next call.
	/// </summary>
	List<GameObject> items = new  List<GameObject>(); 
	
	public void InitVIPDetail(VIPDetailClass vipinfo) {
        DestroyItems();
       transform.localPosition = new Vector3(0,0,-1);
       transform.localScale = new Vector3(1,1,1);
       vipLev.spriteName = vipinfo.vipIcon;
		vipLev.MakePixelPerfect ();
       beforeCost.text = vipinfo.price .ToString();
       afterCost.text = vipinfo.sale.ToString();
       vipTitle.spriteName = vipinfo.iconID;
       // The gift id becomes the button name so a click handler can tell which gift was picked,
       // e.g. gift 42 names both buttons "42".
       buyBtn.name = vipinfo.giftId.ToString();
       detailBtn.name = vipinfo.giftId.ToString();
       vipCanValue.spriteName = vipinfo.vipIcon;
		vipCanValue.MakePixelPerfect ();
       for (int i = 0; i < vipinfo.contentList.Count; i++) {
         GameObject obj =	ResourceManager.Instance.loadWidget(VIPContentItem);
           obj.transform.parent = grid.transform;
           obj.transform.localPosition = new Vector3(0,0,-10);
           obj.transform.localScale = new Vector3(1,1,1);
           // Each row prefab needs a child named "Label-Content" that carries a UILabel.
           UILabel desc = obj.transform.FindChild("Label-Content").GetComponent<UILabel>();
           desc.text = vipinfo.contentList[i];
           items.Add(obj);
       }
		// This is set after all rows are parented so that UIGrid lays them out together.
		grid.GetComponent<UIGrid>().repositionNow = true;
	}
	void DestroyItems(){
		foreach (GameObject obj in items) {
			Destroy(obj);
				}
		
		items.Clear  ();
	}

	public UIImageButton GetBuyBtn() {
		
		return buyBtn;
	}
	
	public GameObject GetDetailBtn() {
		
		return detailBtn;
	}
}
