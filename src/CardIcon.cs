using UnityEngine;
using JaldeLio.Table;
using Games.LogicObject;

/// <summary>
/// 卡牌头像: a card template's head icon in its star frame.
/// </summary>
public class CardIcon : MonoBehaviour
{
    public UISprite icon;
    public UISprite frame;

    public void SetCardTemplateID(int templateID)
    {
        Tab_Card card = TableManager.GetCardByID(templateID);
        icon.spriteName = TableManager.GetAppearanceByID(card.Appearance).HeadIcon;
        frame.spriteName = UserCardItem.littleCardBorderName[card.Star];
    }
}
