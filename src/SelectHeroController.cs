using UnityEngine;
using System.Collections.Generic;
using Games.CharacterLogic;
using Games.LogicObject;
using JaldeLio.Table;

/// <summary>
/// 选择侠士: lists the player's cards for the surpass screen; a pick sets its hero or material and
/// returns to it.
/// </summary>
public class SelectHeroController : MonoBehaviour
{
    public GameObject grid;

    private List<GameObject> items = new List<GameObject>();

    void OnEnable()
    {
        Obj_MyselfPlayer me = Obj_MyselfPlayer.GetMe();
        foreach (UserCardItem card in me.cardBagList)
        {
            // The hero can't be its own material.
            if (!me.isSelectHero && card == me.surpassHeroItem)
            {
                continue;
            }
            GameObject item = ResourceManager.Instance.loadWidget("SelectHeroItem");
            item.transform.parent = grid.transform;
            item.name = card.cardID.ToString();
            item.GetComponent<CardIcon>().SetCardTemplateID(card.templateID);
            UIEventListener.Get(item).onClick = OnPick;
            items.Add(item);
        }
        grid.GetComponent<UIGrid>().repositionNow = true;
    }

    void OnDisable()
    {
        foreach (GameObject item in items)
        {
            Destroy(item);
        }
        items.Clear();
    }

    void OnPick(GameObject item)
    {
        Obj_MyselfPlayer me = Obj_MyselfPlayer.GetMe();
        UserCardItem card = me.GetUserCardByGUID(long.Parse(item.name));
        if (me.isSelectHero)
        {
            me.surpassHeroItem = card;
            me.surpassMaterialItem = null;
            me.isCanSurpass = false;
        }
        else
        {
            // The next level's row says whether the material must be the hero's own template.
            Tab_CardSurpass surpass = TableManager.GetCardSurpassByID(me.surpassHeroItem.surpassLev + 1);
            me.surpassMaterialItem = card;
            me.isCanSurpass = surpass != null && (surpass.IfSameCard == 0 || card.templateID == me.surpassHeroItem.templateID);
        }
        GameObject.Find("MainUILogic").GetComponent<MainUILogic>().OnCardSurpassController();
    }
}
