/*
 * Runs a VIP shop that sells three kinds of goods, with the price rising on each purchase. On
 * enable it requests shop data; the callback's FreshUI reads the player's VIP level and purchase
 * counts, turns the Vshop row for that level into three shopList entries and spawns one item per
 * entry. A buy click opens a quantity picker: SelectBuyCount sets selectType, maxBuyCount and a
 * count of 1, and the plus and minus handlers keep the count within 1..maxBuyCount while
 * recomputing selectPrice. BuyItem checks currency, bag space or the power cap before sending the
 * request, and BuyShopItemDone reports the result and rebuilds.
 */
using UnityEngine;
using System.Collections.Generic;
using card.net;
using JaldeLio.Table;
using Games;
using Games.CharacterLogic;
using Games.GlobeDefine;
using Games.UnitModule;
using Games.Item;
using Games.SkillModule;

public class VIPShopController : MonoBehaviour {

    /// <summary>
    /// Upper limit on power after a POWER purchase, checked in BuyItem.
    /// </summary>
    const int powerMax = 500;

    public GameObject grid;
    public GameObject selectCountGo;
    public UILabel labelPrice;
    public UILabel labelCount;
    public UILabel labelContent;
    public UIImageButton[] buttons;

    string VIPShopItem = "VIPShopItem";
    GameObject mainLogic;
    int VIPLev;
    /// <summary>
    /// Purchases already made per type; they offset the row used in the price table, so each
    /// purchase costs the next tier.
    /// </summary>
    int expCount;
    int powerCount;
    int moneyCount;

    int selectType;     // 选择购买类型
    int selectCount;    // 选择购买数量
    int maxBuyCount;
    int selectPrice;    // 选择的价值
    /// <summary>
    /// Values must match the type ids in shopList and the buy buttons' names: EXP is 0, MONEY 1,
    /// POWER 2.
    /// </summary>
    enum BuyType {
        EXP = 0,
        MONEY,
        POWER,
    }
    List<VIPShopInfoClass> shopList = new List<VIPShopInfoClass>();
    List<GameObject> items = new List<GameObject>();

    void OnEnable() {
        mainLogic = GameObject.Find("MainUILogic");
        selectCountGo.SetActive(false);

		NetworkSender.Instance().RequestVIPShopInfo(this.RequestVipShopInfoDone);
    }

    void OnDisable() {
        DestroyItems();
    }

    void DestroyItems() {
        foreach (var item in items) {
            Destroy(item);
        }
        items.Clear();
    }

    // 刷新UI
    void FreshUI() {
        DestroyItems();
        VIPLev = Obj_MyselfPlayer.GetMe().vipLev;
        expCount = Obj_MyselfPlayer.GetMe().vipExpCount;
        powerCount = Obj_MyselfPlayer.GetMe().vipPowerCount;
        moneyCount = Obj_MyselfPlayer.GetMe().vipMoneyCount;

        // The shop row is keyed by VIP level; when none exists no items are built and shopList
        // keeps whatever it held before.
        Tab_Vshop shopInfo = TableManager.GetVshopByID(VIPLev);
        if (shopInfo != null) {
            FillInShopListInfo(shopInfo);

            for (int i = 0; i < shopList.Count; ++i) {
                GameObject item = ResourceManager.Instance.loadWidget(VIPShopItem);
                item.transform.parent = grid.transform;
                item.GetComponent<UIVipShopItemView>().InitVipShopItem(shopList[i]);
                UIImageButton buyBtn = item.GetComponent<UIVipShopItemView>().GetBuyBtn();
                UIEventListener.Get(buyBtn.gameObject).onClick += SelectBuyCount;
                items.Add(item);
            }
            grid.GetComponent<UIGrid>().repositionNow = true;
        }

		GameObject.FindWithTag("main_controller").SendMessage("updateUserInfo");
    }

    // 购买物品
    void SelectBuyCount(GameObject item) {
        // The clicked object is the buy button, whose name must be a numeric type id, or int.Parse
        // throws.
        selectType = int.Parse(item.name);

        // If no entry matches, maxBuyCount keeps its value from the previous selection.
        for (int i = 0; i < shopList.Count; ++i) {
            if (shopList[i].type == selectType) {
                maxBuyCount = shopList[i].buyCount;
                break;
            }
        }
        selectCount = 1;
        CalcTotalPrice((BuyType)selectType, selectCount);
        FreshInfoLabel();

        switch ((BuyType)selectType) {
            case BuyType.EXP:
                labelContent.text = "金棋子";
                break;
            case BuyType.MONEY:
                labelContent.text = "金币";
                break;
            case BuyType.POWER:
                labelContent.text = "体力";
                break;
            default:
                break;
        }
        selectCountGo.SetActive(true);
    }

    void FreshInfoLabel() {
        labelCount.text = selectCount + "次";
        labelPrice.text = selectPrice.ToString();

        // Buttons 0 and 1 are the decrease controls and 2 and 3 the increase controls; when
        // maxBuyCount is 1 or less only the first branch runs, so the increase controls stay
        // enabled and their handlers simply do nothing.
        buttons[0].isEnabled = true;
        buttons[1].isEnabled = true;
        buttons[2].isEnabled = true;
        buttons[3].isEnabled = true;
        if (selectCount <= 1) {
            buttons[0].isEnabled = false;
            buttons[1].isEnabled = false;
        }
        else if (selectCount >= maxBuyCount) {
            buttons[2].isEnabled = false;
            buttons[3].isEnabled = false;
        }
    }

    void BuyItem() {
        // 元宝不足
        if (selectPrice > Obj_MyselfPlayer.GetMe().dollar) {
            BoxManager.showMessageByID(73);
            UIEventListener.Get(BoxManager.getYesButton()).onClick += this.YuanBaoPrompt;
            return;
        }

        if (selectType == (int)BuyType.EXP) {
            // EXP purchases are refused while the card bag is already full.
            if (Obj_MyselfPlayer.GetMe().cardBagList.Count >= Obj_MyselfPlayer.GetMe().bagMax) {
                BoxManager.showMessageByID(74);
                return;
            }
        }
        else if (selectType == (int)BuyType.POWER) {
            for (int i = 0; i < shopList.Count; ++i) {
                if (shopList[i].type == selectType) {
                    // For example 60 power per purchase times 3 purchases plus 350 current power
                    // gives 530, which is over 500, so the purchase is refused.
                    int res = selectCount * shopList[i].count + Obj_MyselfPlayer.GetMe().power;
                    if (res > powerMax) {
                        BoxManager.showMessageByID(2);
                        return;
                    }
                    break;
                }
            }
        }

        // The request goes out only if shopList has an entry for the selected type.
        for (int i = 0; i < shopList.Count; ++i) {
            if (shopList[i].type == selectType) {
                NetworkSender.Instance().RequestBuyVIPShopItem(selectType, this.BuyShopItemDone, selectCount);
                break;
            }
        }
    }

    void YuanBaoPrompt(GameObject btn)
    {
        mainLogic.SendMessage("OnPurchaseWindow");
    }

    void CancleBuyItem() {
        selectCountGo.SetActive(false);
    }

    void PlusTenCount() {
        // For example count 5 with a maximum of 12 jumps to 12 rather than 15.
        if (selectCount < maxBuyCount) {
            if (selectCount + 10 > maxBuyCount) {
                selectCount = maxBuyCount;
            }
            else {
                selectCount += 10;
            }
            CalcTotalPrice((BuyType)selectType, selectCount);
            FreshInfoLabel();
        }
    }

    void DecTenCount() {
        // For example count 8 drops to 1 rather than -2.
        if (selectCount > 1) {
            if (selectCount - 10 < 1) {
                selectCount = 1;
            }
            else {
                selectCount -= 10;
            }
            CalcTotalPrice((BuyType)selectType, selectCount);
            FreshInfoLabel();
        }
    }

    void PlusCount() {
        if (selectCount < maxBuyCount) {
            selectCount++;
            CalcTotalPrice((BuyType)selectType, selectCount);
            FreshInfoLabel();
        }
    }

    void DecCount() {
        if (selectCount > 1) {
            selectCount--;
            CalcTotalPrice((BuyType)selectType, selectCount);
            FreshInfoLabel();
        }
    }
    
    void BuyShopItemDone(bool isSuccess) {
        // The loop runs only on success; the message shows the total amount, for example count
        // 1000 times 3 purchases gives "3000". The refresh and closing the picker happen either
        // way.
        for (int i = 0; isSuccess && i < shopList.Count; ++i) {
            if (shopList[i].type == selectType) {
                switch ((BuyType)selectType) {
                    case BuyType.EXP:
                        BoxManager.showMessageByID(256, (shopList[i].count * selectCount).ToString());
                        break;
                    case BuyType.MONEY:
                        BoxManager.showMessageByID(258, (shopList[i].count * selectCount).ToString());
                        break;
                    case BuyType.POWER:
                        BoxManager.showMessageByID(257, (shopList[i].count * selectCount).ToString());
                        break;
                    default:
                        break;
                }
                break;
            }
        }
        FreshUI();
        selectCountGo.SetActive(false);
    }

    void RequestVipShopInfoDone(bool isSuccess) {
        FreshUI();
    }


    // 填入 shopList 的数据
    void FillInShopListInfo(Tab_Vshop info) {
        // Always builds three entries in a fixed order of exp, coin and energy, each with a table
        // type id, a per-purchase amount and a price.
        shopList.Clear();
        VIPShopInfoClass shopItem0 = new VIPShopInfoClass();
        shopItem0.type = info.ExpID;
        shopItem0.count = info.ExpNum;
        shopItem0.price = info.ExpSale;
        // sale is the price of the next purchase: with ExpTimes 5 and expCount 2 it uses price row
        // 3 and buyCount is 3; once no purchases remain it uses row expCount, and buyCount can be
        // zero or negative.
        if (info.ExpTimes - expCount <= 0)
            shopItem0.sale = CalcPrice(BuyType.EXP, expCount);
        else
            shopItem0.sale = CalcPrice(BuyType.EXP, expCount + 1);
        shopItem0.buyCount = info.ExpTimes - expCount;

        VIPShopInfoClass shopItem1 = new VIPShopInfoClass();
        shopItem1.type = info.CoinID;
        shopItem1.count = info.CoinNum;
        shopItem1.price = info.CoinSale;
        if (info.CoinTimes - moneyCount <= 0)
            shopItem1.sale = CalcPrice(BuyType.MONEY, moneyCount);
        else
            shopItem1.sale = CalcPrice(BuyType.MONEY, moneyCount + 1);
        shopItem1.buyCount = info.CoinTimes - moneyCount;

        VIPShopInfoClass shopItem2 = new VIPShopInfoClass();
        shopItem2.type = info.EnergyID;
        shopItem2.count = info.EnergyNum;
        shopItem2.price = info.EnergySale;
        if (info.EnergyTimes - powerCount <= 0)
            shopItem2.sale = CalcPrice(BuyType.POWER, powerCount);
        else
            shopItem2.sale = CalcPrice(BuyType.POWER, powerCount + 1);
        shopItem2.buyCount = info.EnergyTimes - powerCount;

        shopList.Add(shopItem0);
        shopList.Add(shopItem1);
        shopList.Add(shopItem2);
    }

    // 计算当前购买总价格
    void CalcTotalPrice(BuyType type, int count) {
        // buyCount stays 0 when no entry matches the type.
        int buyCount = 0;
        for (int i = 0; i < shopList.Count; ++i) {
            if (shopList[i].type == (int)type) {
                switch ((BuyType)shopList[i].type) {
                    case BuyType.EXP:
                        buyCount = expCount;
                        break;
                    case BuyType.MONEY:
                        buyCount = moneyCount;
                        break;
                    case BuyType.POWER:
                        buyCount = powerCount;
                        break;
                    default:
                        break;
                }
                break;
            }
        }
        int res = 0;
        // Sums the rising tier prices: powerCount 2 and count 3 add rows 3, 4 and 5.
        for (int i = 1; i <= count; ++i) {
            res += CalcPrice(type, i + buyCount);
        }
        selectPrice = res;
    }

    int CalcPrice(BuyType type, int count) {
        Tab_Vprice price = TableManager.GetVpriceByID(count);
        // A missing price row, or an unmatched type, costs 0.
        if (price != null) {
            switch (type) {
                case BuyType.EXP:
                    return price.ExpPrice; 
                case BuyType.MONEY:
                    return price.CoinPrice;
                case BuyType.POWER:
                    return price.EnergyPrice;
                default:
                    return 0;
            }
        }
        return 0;
    }

    #region 基本业务逻辑

    void OnTopLeftBtn() {
        mainLogic.SendMessage("OnShopWindow");
    }

    void ToVIPMain() {
        mainLogic.SendMessage("OnVIPMainWindow");
    }
    #endregion
}
