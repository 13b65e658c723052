/*
 * Fills one VIP shop entry from a VIPShopInfoClass. It picks the name, frame, background and icon
 * by info.type, then shows the count, the remaining daily purchases and the sale value. Both the
 * GameObject and the buy button are named after the type so that handlers can tell entries apart.
 * The button is enabled only while buyCount is positive.
 */
using UnityEngine;

public class UIVipShopItemView : MonoBehaviour {

    public UILabel labelname;
    public UILabel labelCount;
    public UILabel labelBuyCount;
    public UILabel labelSaleValue;
    public UISprite icon;
    public UISprite iconBg;
    public UISprite iconBorder;
    public UIImageButton buyBtn;
    public void InitVipShopItem(VIPShopInfoClass info) {
        transform.name = info.type.ToString();
        transform.localPosition = new Vector3(0, 0, -1);
        transform.localScale = new Vector3(1, 1, 1);
        // Types 0, 1 and 2 each set their own name and sprites. Any other type leaves those
        // widgets as they already were.
        switch (info.type) {
            case 0:
                labelname.text = "金棋子";
                iconBorder.spriteName = "kapai_waikuang_xiao_cheng";
                iconBg.spriteName = "kapai_xiao_cheng";
                icon.spriteName = "1240_icon_jinqizi_1";
                break;
            case 1:
                labelname.text ="金币";
                iconBorder.spriteName = "kapai_waikuang_xiao_huang";
                iconBg.spriteName = "kapai_xiao_huang";
                icon.spriteName = "jinbi";
                break;
            case 2:
                labelname.text = "体力";
                iconBorder.spriteName = "kapai_waikuang_xiao_huang";
                iconBg.spriteName = "kapai_xiao_huang";
                icon.spriteName = "tili";
                break;
            default:
                break;
        }
        labelCount.text = info.count.ToString();
        labelBuyCount.text = "今日剩余次数:"+info.buyCount;
        labelSaleValue.text = info.sale.ToString();
        buyBtn.name = info.type.ToString();
        // A buyCount of 0 or below disables purchase while still showing the remaining count.
        if (info.buyCount > 0) {
            buyBtn.isEnabled = true;
        } else {
            buyBtn.isEnabled = false;
        }
    }
    public UIImageButton GetBuyBtn() {

        return buyBtn;
    }
}
