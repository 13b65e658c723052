/*
 * Shows a popup for the stage held in the player's chooseSaoDangSub, where the player picks a
 * repeat count before sending the request. OnEnable resets the count to 1, fills the labels and
 * wires the four buttons; the add and minus handlers change the count and call FreshShow to
 * redraw. FreshShow keeps the count between 1 and 10 and within the player's power. Confirming
 * stores the count on the player, sends the request and destroys the popup.
 */
using UnityEngine;
using System.Net.Sockets;

using Games.CharacterLogic;
using card.net;
using Games.GlobeDefine;
using Games.LogicObject;
using Games.FantasyBase.ProtoBuf;
using Games.Events;
using Games;

public class PVESaoDangTip : MonoBehaviour 
{
	public UILabel stageNameLabel;
	public UILabel costPowerLabel;
	public UILabel saoDangTimeLabel;
	public GameObject AddTimeBtn;
	public GameObject minusTimeBtn;
	public GameObject OkBtn;
	public GameObject CannelBtn;
	public int nSaoDangTime = 0;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	/// <summary>
	/// Setup runs only when a stage is chosen, so each time the popup is enabled the count starts
	/// again at 1.
	/// </summary>
	void OnEnable ()
	{
		if (Obj_MyselfPlayer.GetMe().chooseSaoDangSub != null) {
			nSaoDangTime = 1;
			if (stageNameLabel != null) {
				stageNameLabel.text = LanguageManger.GetWords (Obj_MyselfPlayer.GetMe().chooseSaoDangSub.tblCopyDetail.Copyname);
			}
			if (costPowerLabel != null) {
				costPowerLabel.text = Obj_MyselfPlayer.GetMe().chooseSaoDangSub.tblCopyDetail.CostValue.ToString();
			}
			if (saoDangTimeLabel != null) {
				saoDangTimeLabel.text = nSaoDangTime.ToString ();
			}
			if (AddTimeBtn != null) {
				UIEventListener.Get (AddTimeBtn).onClick = OnClickAddTimeBtn;
			}
			if (minusTimeBtn != null) {
				UIEventListener.Get (minusTimeBtn).onClick = OnClickMinusTimeBtn;
			}
			if (OkBtn != null) {
				UIEventListener.Get (OkBtn).onClick = OnClickOkBtn;
			}
			if (CannelBtn != null) {
				UIEventListener.Get (CannelBtn).onClick = OnClickCannelBtn;
			}
			FreshShow ();
		}
	}
	void OnClickOkBtn (GameObject btn)
	{
		// A full card bag blocks the request with a message, and the popup stays open.
		if (Obj_MyselfPlayer.GetMe ().cardBagList.Count >= Obj_MyselfPlayer.GetMe().bagMax) {
			BoxManager.showMessageByID (74);
			return;
		}
		// The request call takes only the result callback, so the count reaches it only through
		// the player object.
		Obj_MyselfPlayer.GetMe ().nSaoDangTime = nSaoDangTime;
		NetworkSender.Instance ().AskPVESaoDang (BoxManager.SaoDangResultRecall);
		Destroy (this.gameObject);
	}
	void OnClickCannelBtn (GameObject btn)
	{
		if (AddTimeBtn != null) {
			UIEventListener.Get (AddTimeBtn).onClick = null;
		}
		if (minusTimeBtn != null) {
			UIEventListener.Get (minusTimeBtn).onClick = null;
		}
		if (OkBtn != null) {
			UIEventListener.Get (OkBtn).onClick = null;
		}
		if (CannelBtn != null) {
			UIEventListener.Get (CannelBtn).onClick = null;
		}

		Destroy (this.gameObject);
	}
	void OnClickAddTimeBtn (GameObject btn)
	{
		nSaoDangTime++;
		FreshShow ();
	}
	void OnClickMinusTimeBtn (GameObject btn)
	{
		// The count never drops below 1.
		if (nSaoDangTime == 1) {
			return;
		}
		nSaoDangTime--;
		FreshShow ();
	}
	void FreshShow ()
	{
		if (costPowerLabel != null) {
			costPowerLabel.text = Obj_MyselfPlayer.GetMe().chooseSaoDangSub.tblCopyDetail.CostValue.ToString();
		}
		if (saoDangTimeLabel != null) {
			saoDangTimeLabel.text = nSaoDangTime.ToString ();
		}
		// Checks what one more run would cost: with CostValue 6 and count 2 that is 18, so adding
		// stays enabled only while power is at least 18 and the count is under 10.
		int costPow = Obj_MyselfPlayer.GetMe ().chooseSaoDangSub.tblCopyDetail.CostValue * (nSaoDangTime + 1);
		if (costPow <= Obj_MyselfPlayer.GetMe ().power && nSaoDangTime < 10) {
			AddTimeBtn.GetComponent<UIImageButton> ().isEnabled = true;
		} else {
			AddTimeBtn.GetComponent<UIImageButton> ().isEnabled = false;
		}
		if (nSaoDangTime > 1) {
			minusTimeBtn.GetComponent<UIImageButton> ().isEnabled = true;
		} else {
			minusTimeBtn.GetComponent<UIImageButton> ().isEnabled = false;
		}
	}
	/// <summary>
	/// Disabling the popup removes it for good.
	/// </summary>
	void OnDisable ()
	{
		Destroy (this.gameObject);
	}

}
