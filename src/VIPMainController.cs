/*
 * Shows the player's VIP level, progress toward the next level and one VIP tier's detail card at a
 * time. On enable it loads every VIP table row into vipDetailList, tracks the highest level, and
 * asks the server for VIP info; the reply callback runs FreshUI. FreshUI reads the player's level,
 * rubies and gift flags, sets icons and progress text, builds a single card for vipIndex, and
 * toggles the paging arrows. Last and Next move vipIndex within 1..vipMaxLev, and each rebuild is
 * preceded by DestroyItems so only one card exists.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using JaldeLio.Table;
using card.net;
using Games;
using Games.CharacterLogic;
using Games.GlobeDefine;
using Games.UnitModule;
using Games.Item;
using Games.SkillModule;
using JaldeLio;

public class VIPMainController : MonoBehaviour {

    public UISprite nowLev;
    public UISprite spriteNextLev;
    public UILabel vipProgress;
    public UILabel nextLev;
    public GameObject showGo;
    public GameObject nextLevGo;
    public GameObject spriteLoad;

    public UILabel selectGiftTitle;
    public UILabel selectGiftPrice;
    public UILabel selectGiftSale;
    public GameObject[] selectGiftGoods;
    public GameObject gridVIP;
    public GameObject giftInfoGo;

    public UIAtlas[] atlas;
    public UIImageButton buyGiftBtn;

    public UIDraggablePanel dragPanel;
    public GameObject lastBtn;
    public GameObject nextBtn;

    private GameObject mainLogic;
    private int vipLev;
    private int rubyNum;
    private int giftState;     // 已领取礼品的标志位
    private int vipMaxLev;
    private int vipIndex;
    private string vipListItem = "VIPMainItem";
    private List<VIPDetailClass> vipDetailList = new List<VIPDetailClass>();
    private List<GameObject> items = new List<GameObject>();
    /// <summary>
    /// Bit masks indexed by gift id: id 0 maps to 0, so it never counts as claimed, and id n from 1
    /// to 10 maps to bit n-1.
    /// </summary>
    private int[] eachGift = {0, 1, 2, 4, 8, 16, 32, 64, 128, 256, 512};
    /// <summary>
    /// Lets the first refresh after enabling start on the player's own level, while later refreshes
    /// keep the page the user navigated to.
    /// </summary>
    private bool isFirst = true;

    void OnEnable() {
        giftInfoGo.SetActive(false);
        mainLogic = GameObject.Find("MainUILogic");

        // 找到 VIP Configure 里面最大等级
        vipDetailList.Clear();
        Hashtable vipTable = TableManager.GetVip();
        // Hashtable order is unspecified, so vipDetailList is unsorted and rows are always found
        // by vipLev, never by position.
        foreach (DictionaryEntry row in vipTable) {
            Tab_Vip vip = (Tab_Vip)row.Value;
            VIPDetailClass vipclass = new VIPDetailClass(vip);
            vipDetailList.Add(vipclass);
            if (vipclass.vipLev > vipMaxLev)
                vipMaxLev = vipclass.vipLev;
        }
        isFirst = true;
		// FreshUI runs only from this callback, so the panel stays hidden until the server
		// answers.
		NetworkSender.Instance().RequestVIPInfo(this.RequestVIPInfoDone);
    }

    void RequestVIPInfoDone(bool bSuccess)
    {
        FreshUI();
    }

    void OnDisable() {
        DestroyItems();
        showGo.SetActive(false);
    }

    // 刷新UI
    void FreshUI() {
        if (isFirst) {
            isFirst = false;
            // vipIndex is the tier being viewed, separate from vipLev, the tier the player owns.
            vipIndex = Obj_MyselfPlayer.GetMe().vipLev;
        }
        vipLev = Obj_MyselfPlayer.GetMe().vipLev;
        rubyNum = Obj_MyselfPlayer.GetMe().rubyNum;
        giftState = Obj_MyselfPlayer.GetMe().vipGiftFlag;
        // 当前VIP等级
        Hashtable vipTable = TableManager.GetVip();
        foreach (DictionaryEntry row in vipTable) {
            Tab_Vip vip = (Tab_Vip)row.Value;
            if (vipLev == vip.VIP) {
                nowLev.spriteName = vip.Icon;
                nowLev.MakePixelPerfect();
                break;
            }
        }

        // At the top tier there is no next level, so the progress block is swapped for spriteLoad.
        if (vipLev >= vipMaxLev) {
            nextLevGo.SetActive(false);
            spriteLoad.SetActive(true);
            vipProgress.text = string.Empty;
        }
        else {
            spriteLoad.SetActive(false);
            nextLevGo.SetActive(true);
            for (int i = 0; i < vipDetailList.Count; ++i) {
                // Uses the row one level above the player; for example rubyNum 300 and cash 500
                // shows "300/500" and asks for 200 more.
                if (vipDetailList[i].vipLev == vipLev + 1) {
                    int price = vipDetailList[i].cash;
                    vipProgress.text = "充值进度:" + rubyNum + "/" + price + "元宝";
                    nextLev.text = "[1e201f]再充值[ff231a]" + (price - rubyNum) + "元宝[1e201f]升级到";
                    spriteNextLev.spriteName = vipDetailList[i].vipIcon;
                    spriteNextLev.MakePixelPerfect();
                }
            }
        }

        dragPanel.horizontalScrollBar.scrollValue = 0f;

        // 创建 列表 item
        for (int i = 0; i < vipDetailList.Count; ++i) {
            if (vipIndex == vipDetailList[i].vipLev) {
                GameObject item = ResourceManager.Instance.loadWidget(vipListItem); //加载VIPListItem
                item.transform.parent = gridVIP.transform;
                item.GetComponent<UIVIPMainItemView>().InitVIPDetail(vipDetailList[i]);  // 初始化
                // 按钮
                GameObject detailBtn = item.GetComponent<UIVIPMainItemView>().GetDetailBtn();
                UIImageButton buyBtn = item.GetComponent<UIVIPMainItemView>().GetBuyBtn();
                UIEventListener.Get(detailBtn).onClick += ShowGiftDetail;
                // The buy handler is attached only when the gift's bit is clear in giftState;
                // otherwise the button is just disabled.
                bool canBuy = this.IsCanBuy(vipDetailList[i].giftId);
                if (canBuy) {
                    buyBtn.isEnabled = true;
                    UIEventListener.Get(buyBtn.gameObject).onClick += BuyGift;
                }
                else
                    buyBtn.isEnabled = false;

                items.Add(item);
                break;
            }
        }

        // When vipIndex is 1 the first branch wins, even if vipMaxLev is also 1.
        if (vipIndex == 1) {
            lastBtn.SetActive(false);
            nextBtn.SetActive(true);
        }
        else if (vipIndex == vipMaxLev) {
            lastBtn.SetActive(true);
            nextBtn.SetActive(false);
        }
        else {
            lastBtn.SetActive(true);
            nextBtn.SetActive(true);
        }

        showGo.SetActive(true);
        GameObject.FindWithTag("main_controller").SendMessage("updateUserInfo");
    }

    void Last() {
        // Guards keep vipIndex in range, and the old card is destroyed before FreshUI builds the
        // new one.
        if (vipIndex == 1)
            return;
        --vipIndex;
        DestroyItems();
        FreshUI();
    }

    void Next() {
        if (vipIndex == vipMaxLev)
            return;
        ++vipIndex;
        DestroyItems();
        FreshUI();
    }

    void ShowGiftDetail(GameObject item) {
       BoxManager.showMessageByID(255);
    }

    void BuyGift(GameObject item) {
        BoxManager.showMessageByID(255);
    }

	void YuanBaoPrompt(GameObject btn)
	{
		mainLogic.SendMessage("OnPurchaseWindow");
	}

    void BuyGiftDone(bool isSuccess) {
        DestroyItems();
        FreshUI();
    }

    void DestroyItems() {
        foreach (var item in items) {
            Destroy(item);
        }
        items.Clear();
    }

    void ToPurchase() {
        // The flag is set before opening the purchase window so that other code can tell the
        // player came from the VIP panel.
        Obj_MyselfPlayer.GetMe().vipLeave = true;
        mainLogic.SendMessage("OnPurchaseWindow");
    }

    // 返回VIP主面板
    void ReturnToVIPMain() {
        giftInfoGo.SetActive(false);
    }

    /// <summary>
    /// index must be 0..10 to stay inside eachGift; for example giftState 5 (binary 101) with index
    /// 3 gives 5 &amp; 4 = 4, so the gift counts as claimed and false is returned.
    /// </summary>
    bool IsCanBuy(int index) {
        int res = giftState & eachGift[index];
        if (res > 0)
            return false;
        else
            return true;
    }

    void OnTopLeftBtn() {
        mainLogic.SendMessage("ReturnToMainUI");
    }
}
