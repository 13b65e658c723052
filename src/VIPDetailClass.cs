using System.Collections.Generic;
using JaldeLio.Table;

/// <summary>
/// One VIP level as its screens show it: the level's row of Tab_Vip with its gift and perks.
/// </summary>
public class VIPDetailClass
{
    /// <summary>
    /// The language row of privilege i is PRIVILEGE_WORDS + i; its {0} takes the value.
    /// </summary>
    const int PRIVILEGE_WORDS = 100300;

    public int vipLev;
    public int cash;
    public string vipIcon;
    public int giftId;
    public string iconID;
    public int price;
    public int sale;
    public List<string> contentList = new List<string>();

    public VIPDetailClass(Tab_Vip vip)
    {
        vipLev = vip.VIP;
        cash = vip.Cash;
        vipIcon = vip.Icon;
        giftId = vip.Gift;
        Tab_VipGift gift = TableManager.GetVipGiftByID(giftId);
        if (gift != null)
        {
            iconID = gift.Icon;
            price = gift.Price;
            sale = gift.Sale;
        }
        for (int i = 0; i < 14; i++)
        {
            int value = vip.GetPrivilegebyIndex(i);
            if (value != 0)
            {
                contentList.Add(string.Format(LanguageManger.GetWords(PRIVILEGE_WORDS + i), value));
            }
        }
    }
}
