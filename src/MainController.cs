using UnityEngine;
using Games.CharacterLogic;

/// <summary>
/// 主界面顶栏: the player's coins, dollars and stamina. Its object carries the tag "main_controller".
/// </summary>
public class MainController : MonoBehaviour
{
    public UILabel moneyLabel;
    public UILabel dollarLabel;
    public UILabel powerLabel;

    public void refreshTopBar()
    {
        moneyLabel.text = Obj_MyselfPlayer.GetMe().money.ToString();
        dollarLabel.text = Obj_MyselfPlayer.GetMe().dollar.ToString();
        powerLabel.text = Obj_MyselfPlayer.GetMe().power.ToString();
    }

    public void updateUserInfo()
    {
        refreshTopBar();
    }
}
