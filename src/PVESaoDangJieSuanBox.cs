/*
 * Builds a results panel from the local player's reward totals and card template id list. Each
 * time it is enabled, it finds the MainUILogic object, binds the OK button, and groups the card
 * ids into up to eight slots with a count for each. It then writes the totals to labels and fills
 * or hides the card slots. Pressing OK destroys the panel.
 */
using UnityEngine;
using System.Collections.Generic;
using JaldeLio;
using JaldeLio.Table;
using Games.LogicObject;

public class PVESaoDangJieSuanBox : MonoBehaviour
{
    public UILabel jingyanLabel;
    public UILabel JinBiLabel;
    /// <summary>
    /// Slot i shows cardTempIds[i], so this array needs at least eight entries or FreshUI goes out
    /// of range.
    /// </summary>
    public GameObject[] rewardCardObj;
    public GameObject OkBtn;

    public UILabel jinLabel;
    public UILabel muLabel;
    public UILabel shuiLabel;
    public UILabel huoLabel;
    public UILabel TuLabel;

    private MainUILogic mainLogic = null;
    /// <summary>
    /// Parallel arrays: slot i holds a distinct template id and how many times it appeared; 0 marks
    /// an empty slot.
    /// </summary>
    int[] cardTempIds = new int[8]; // 卡牌模版id;
    int[] cardTempIdsNum = new int[8];//卡牌模版id数量;

	// Use this for initialization
	void Start () {
		
	}

    void OnEnable()
    {
        if (mainLogic == null)
        {
            // The lookup runs only once and is cached; if no object named MainUILogic exists, the
            // chained GetComponent throws.
            mainLogic = GameObject.Find("MainUILogic").GetComponent<MainUILogic>();
        }

        UIEventListener.Get(OkBtn).onClick = OnClickOkBtn;

        // Must run before FreshUI, which reads the slot arrays this fills.
        InitData();

        FreshUI();

    }

    /// <summary>
    /// 刷新UI
    /// </summary>
    void FreshUI()
    {
        if (mainLogic != null)
        {
            // The top bar is refreshed only when the MainUILogic lookup has succeeded.
            mainLogic.mainController.GetComponent<MainController>().refreshTopBar();
        }
        jingyanLabel.text = Games.CharacterLogic.Obj_MyselfPlayer.GetMe().nExpySaoDang.ToString();
        JinBiLabel.text = Games.CharacterLogic.Obj_MyselfPlayer.GetMe().nMoneySaoDang.ToString();
        jinLabel.text = Games.CharacterLogic.Obj_MyselfPlayer.GetMe().nJinSaoDang.ToString();
        muLabel.text = Games.CharacterLogic.Obj_MyselfPlayer.GetMe().nMuSaoDang.ToString();
        shuiLabel.text = Games.CharacterLogic.Obj_MyselfPlayer.GetMe().nShuiSaoDang.ToString();
        huoLabel.text = Games.CharacterLogic.Obj_MyselfPlayer.GetMe().nHuoSaoDang.ToString();
        TuLabel.text = Games.CharacterLogic.Obj_MyselfPlayer.GetMe().nTuSaoDang.ToString();
        for (int i = 0; i < cardTempIds.Length; i++)
        {
            // Slots with no card id are hidden.
            if (cardTempIds[i] > 0)
            {
                rewardCardObj[i].SetActive(true);
                int id = cardTempIds[i];

                Tab_Card card = TableManager.GetCardByID(id);
                // If the id is missing from the card table, the slot stays active but keeps its
                // previous number and sprites.
                if (card != null)
                {
                    rewardCardObj[i].transform.FindChild("number").GetComponent<UILabel>().text = cardTempIdsNum[i].ToString();
                    Tab_Appearance appear = TableManager.GetAppearanceByID(card.Appearance);
                    if (appear != null)
                    {
                        rewardCardObj[i].transform.FindChild("Sprite-Icon").GetComponent<UISprite>().spriteName = appear.HeadIcon;
                        // The card's Star value indexes the border-name table directly.
                        rewardCardObj[i].transform.FindChild("Sprite-Frame").GetComponent<UISprite>().spriteName = UserCardItem.littleCardBorderName[card.Star];
                    }

                }
            }
            else
            {
                rewardCardObj[i].SetActive(false);
            }
        }
    }

    void InitData()
    {
        
        CountCardTemples();
    }
    /// <summary>
    /// 查找数组中是否有该ID
    /// </summary>
    /// <param name="nID"></param>
    /// <returns>数组下标</returns>
    int FindCardTempleIDIndex(int nID)
    {
        // Non-positive ids never match, so empty slots holding 0 are never counted as a hit.
        if (nID <= 0)
        {
            return -1;
        }
        for (int i = 0; i < cardTempIds.Length; i++)
        {
            if (cardTempIds[i] == nID)
            {
                return i;
            }
        }
        return -1;

    }
    /// <summary>
    /// 统计扫荡获得的卡牌
    /// </summary>
    void CountCardTemples()
    {
        // Distinct ids take slots in order of first appearance; ids of 0 or less and those past
        // the eighth are left out.
        // Example: [5, 7, 5] gives ids [5, 7, 0, ...] and counts [2, 1, 0, ...].
        List<int> listtempID = Games.CharacterLogic.Obj_MyselfPlayer.GetMe().cardTempleIDList;

        int index = 0;
        foreach (int cardTempID in listtempID)
        {
            // A linear search over eight slots, so each list entry costs at most eight
            // comparisons.
            int nIndex = FindCardTempleIDIndex(cardTempID);
            if (nIndex > -1)
            {
                cardTempIdsNum[nIndex] = cardTempIdsNum[nIndex] + 1;
            }
            else if (cardTempID > 0 && index < cardTempIds.Length)
            {
                // index counts used slots, so new ids fill slots in order with no gaps.
                cardTempIdsNum[index] = cardTempIdsNum[index] + 1;
                cardTempIds[index] = cardTempID;
                index++;
            }
            
        }
        

    }


    /// <summary>
    /// The panel is destroyed rather than hidden, so the counts start from zero when a new instance
    /// is created.
    /// </summary>
    void OnClickOkBtn(GameObject btn)
    {
        // 关闭自己
        Destroy(gameObject);
    }

	// Update is called once per frame
	void Update () {
	
	}
}
