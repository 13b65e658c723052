/*
 * Drives the hero surpass screen: each time it is enabled it rebuilds every panel from the surpass
 * hero and material kept on the player object, reading the card, surpass and language tables for
 * stats, costs and text. The button handlers open the shared selection window for either slot, and
 * the surpass button asks for confirmation before sending a network request. On success the
 * callback reloads the hero and starts a sprite animation. Update polls that animation and, once
 * it stops, hides it and runs OnEnable again so the panel shows the new level.
 */
using UnityEngine;
/// <summary>
/// 侠士突破
/// </summary>
public class CardSurpassController : MonoBehaviour
{
    private MainUILogic mainLogic;

    //当前选中卡牌的数据结构
    private Games.LogicObject.UserCardItem heroCardItem;

    /// <summary>
    /// Large card view of the hero being surpassed; its parent also holds the "HeroBg/Sprite-Add"
    /// placeholder shown while no hero is chosen.
    /// </summary>
    public GameObject surpassCard;
    /// <summary>
    /// Slot for the material card; its children "Icon", "Sprite-Add" and "SurpassInfo" are toggled
    /// depending on whether a material is selected.
    /// </summary>
    public GameObject materialCard;
    public GameObject surpassBtn;

    /// <summary>
    /// Stat labels (level, hp, attack) in either a now/next layout or a max layout, chosen by the
    /// hero's surpass level.
    /// </summary>
    public GameObject Labels;
    /// <summary>
    /// Cost panel with shard and coin amounts, hidden once the hero is at max level.
    /// </summary>
    public GameObject Consumes;
    public GameObject ShuiPian;

    /// <summary>
    /// Sprite animation played after a successful surpass; Update watches it to detect when it
    /// finishes and then triggers a refresh.
    /// </summary>
    public GameObject heroAnim;
    #region Unity委托函数
    void Start()
    {
        mainLogic = GameObject.Find("MainUILogic").GetComponent<MainUILogic>();
    }

    void OnEnable()
    {
        // A leftover animation from an earlier visit is reset and hidden so it neither shows on
        // reopening nor sits enabled for Update to act on.
        if (heroAnim.GetComponent<UISpriteAnimation>().enabled || heroAnim.GetComponent<UISpriteAnimation>().isPlaying)
        {
            heroAnim.GetComponent<UISpriteAnimation>().Reset();
            heroAnim.SetActive(false);
        }

        // Unity calls OnEnable before Start on the first activation, so mainLogic can still be
        // null here and must be looked up.
        if (mainLogic == null)
        {
            mainLogic = GameObject.Find("MainUILogic").GetComponent<MainUILogic>();
        }
        mainLogic.SendMessage("refreshTopBar");  
        heroCardItem = null;
        // Selections survive only when coming back from the selection window or the instruction
        // window; any other route into this screen starts with both slots empty.
        if (MainUILogic.GetLastWindow() != MainUILogic.ChildIndex.SelectHeroController
            &&
            MainUILogic.GetLastWindow() != MainUILogic.ChildIndex.CardSurpassInstructionController)
        {
            Games.CharacterLogic.Obj_MyselfPlayer.GetMe().surpassHeroItem = null;
            Games.CharacterLogic.Obj_MyselfPlayer.GetMe().surpassMaterialItem = null;
        }

        // The material icon starts hidden and is only turned back on further down when a material
        // is actually selected.
        if (materialCard != null)
        {
            Transform icon = materialCard.transform.FindChild("Icon");
            if (icon != null)
            {
                icon.gameObject.SetActive(false);
            }
        }
		// Default description from language entry 100200; when a hero is selected it is
		// overwritten below with entry 100205 at max level or the surpass row's MaterialInfo text.
		Transform temp = transform.FindChild("describe");
		if(temp != null)
		{
		    JaldeLio.Table.Tab_Language desc = JaldeLio.Table.TableManager.GetLanguageByID(100200);
		    if (desc != null)
		    {
		        transform.FindChild("describe").GetComponent<UILabel>().text = desc.Chinese;
		    }
			else
			{
		   		 Debug.Log("Tab_Language  is axasdasdasdasdasdadasdasd");
			}		
		}
		
	

        //刷新界面显示
        if (Games.CharacterLogic.Obj_MyselfPlayer.GetMe().surpassHeroItem != null)
        {
            surpassCard.transform.parent.FindChild("HeroBg/Sprite-Add").gameObject.SetActive(false);
            heroCardItem = Games.CharacterLogic.Obj_MyselfPlayer.GetMe().surpassHeroItem;
            surpassCard.SetActive(true);
            GameObject surpassLevel = surpassCard.transform.FindChild("SurpassInfo").gameObject;
            if (surpassLevel != null)
            {
                if (heroCardItem.surpassLev > 0)
                {
                    surpassLevel.SetActive(true);
                    // Badge sprite name is built from the level, so level 2 gives "Surpass2".
                    surpassLevel.transform.FindChild("Lev").GetComponent<UISprite>().spriteName = "Surpass" + heroCardItem.surpassLev;
                }
                else
                {
                    surpassLevel.SetActive(false);
                }
            }
            surpassCard.GetComponent<CardLarge>().SetCardTemplateID(heroCardItem.templateID);
            materialCard.transform.FindChild("Sprite-Add").gameObject.SetActive(true);
            surpassBtn.SetActive(true);
            Labels.SetActive(true);
            Consumes.SetActive(true);
            ShuiPian.SetActive(true);
            materialCard.SetActive(true);

            // Row ID is the next level, so a hero at level 0 reads row 1. At level 3 or above this
            // row may be absent; neither the max branch nor the material branch below reads it
            // then.
            JaldeLio.Table.Tab_CardSurpass tempSurpassAttri = JaldeLio.Table.TableManager.GetCardSurpassByID(heroCardItem.surpassLev + 1);
            JaldeLio.Table.Tab_Card heroCardTableData = JaldeLio.Table.TableManager.GetCardByID(heroCardItem.templateID);
            // The hero's Element indexes both the element sprite names and the player's shard
            // counts, so the panel shows how many shards of that element are owned.
            ShuiPian.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = Games.LogicObject.UserCardItem.elementTypeName[heroCardTableData.Element];
            ShuiPian.transform.FindChild("Value").GetComponent<UILabel>().text = Games.LogicObject.FengShuiData.Instance().SuipianInfor[heroCardTableData.Element].ToString();
            Module.Log.LogModule.DebugLog("Surpass Card Lev = " + heroCardItem.surpassLev);
            // Levels above 2 count as the cap: the material slot and costs are hidden and only the
            // current values are shown in the max labels.
            if (heroCardItem.surpassLev > 2)
            {
                materialCard.SetActive(false);
                Consumes.SetActive(false);
                Labels.transform.FindChild("level_now").gameObject.SetActive(false);
                Labels.transform.FindChild("level_next").gameObject.SetActive(false);
                Labels.transform.FindChild("hp_now").gameObject.SetActive(false);
                Labels.transform.FindChild("hp_next").gameObject.SetActive(false);
                Labels.transform.FindChild("attack_now").gameObject.SetActive(false);
                Labels.transform.FindChild("attack_next").gameObject.SetActive(false);
                transform.FindChild("describe").GetComponent<UILabel>().text = JaldeLio.Table.TableManager.GetLanguageByID(100205).Chinese;

                Labels.transform.FindChild("level_max").gameObject.SetActive(true);
                Labels.transform.FindChild("hp_max").gameObject.SetActive(true);
                Labels.transform.FindChild("attack_max").gameObject.SetActive(true);
                Labels.transform.FindChild("jiantou").gameObject.SetActive(false);

                Labels.transform.FindChild("level_max").GetComponent<UILabel>().text = heroCardItem.surpassLev.ToString();
                Labels.transform.FindChild("hp_max").GetComponent<UILabel>().text = heroCardItem.GetHp().ToString();
                Labels.transform.FindChild("attack_max").GetComponent<UILabel>().text = heroCardItem.GetAttack().ToString();
            }
            else
            {
                // Below the cap the arrow layout is used, showing current values next to the
                // values after one more surpass.
                Labels.transform.FindChild("level_max").gameObject.SetActive(false);
                Labels.transform.FindChild("hp_max").gameObject.SetActive(false);
                Labels.transform.FindChild("attack_max").gameObject.SetActive(false);
                Labels.transform.FindChild("jiantou").gameObject.SetActive(true);

                Labels.transform.FindChild("level_now").gameObject.SetActive(true);
                Labels.transform.FindChild("level_next").gameObject.SetActive(true);
                Labels.transform.FindChild("hp_now").gameObject.SetActive(true);
                Labels.transform.FindChild("hp_next").gameObject.SetActive(true);
                Labels.transform.FindChild("attack_now").gameObject.SetActive(true);
                Labels.transform.FindChild("attack_next").gameObject.SetActive(true);
               
                Labels.transform.FindChild("level_now").GetComponent<UILabel>().text = heroCardItem.surpassLev.ToString();
                Labels.transform.FindChild("level_next").GetComponent<UILabel>().text = (heroCardItem.surpassLev + 1).ToString();
                Labels.transform.FindChild("hp_now").GetComponent<UILabel>().text = heroCardItem.GetHp().ToString();
                Labels.transform.FindChild("attack_now").GetComponent<UILabel>().text = heroCardItem.GetAttack().ToString();

                int nextHp;
                int nextAtc;
                // Above level 0 the current surpass bonus is removed before adding the next row's
                // percentage of base, so the row's percentage replaces the old bonus. Example:
                // GetHp 1150, GetSurpassHp 150, HpBase 1000, HpIncreased 30 gives 1150 - 150 + 300
                // = 1300.
                if (heroCardItem.surpassLev > 0)
                {
                    nextHp = (int)(heroCardItem.GetHp() - heroCardItem.GetSurpassHp() + tempSurpassAttri.HpIncreased * 0.01 * heroCardItem.GetHpBase());
                    nextAtc = (int)(heroCardItem.GetAttack() - heroCardItem.GetSurpassAttc() + tempSurpassAttri.AttackIncreased * 0.01 * heroCardItem.GetAttackBase());
                }
                else
                {
                    nextHp = (int)(tempSurpassAttri.HpIncreased * heroCardItem.GetHpBase() * 0.01) + heroCardItem.GetHp();
                    nextAtc = (int)(tempSurpassAttri.AttackIncreased * heroCardItem.GetAttackBase() * 0.01) + heroCardItem.GetAttack();
                }
                Labels.transform.FindChild("hp_next").GetComponent<UILabel>().text = nextHp.ToString();
                Labels.transform.FindChild("attack_next").GetComponent<UILabel>().text = nextAtc.ToString();

                transform.FindChild("describe").GetComponent<UILabel>().text = JaldeLio.Table.TableManager.GetLanguageByID(tempSurpassAttri.MaterialInfo).Chinese;

                Consumes.transform.FindChild("Shuipian/item").GetComponent<UISprite>().spriteName = Games.LogicObject.UserCardItem.elementTypeName[heroCardTableData.Element];
                Consumes.transform.FindChild("Shuipian/number").GetComponent<UILabel>().text = tempSurpassAttri.ChipsExpend.ToString();
                Consumes.transform.FindChild("Jinbi/number").GetComponent<UILabel>().text = tempSurpassAttri.CoinsExpend.ToString();
                // A cost shown in red means the player holds less than required; the same
                // comparisons also disable the surpass button further down.
                if (tempSurpassAttri.CoinsExpend > Games.CharacterLogic.Obj_MyselfPlayer.GetMe().money)
                {
                    Consumes.transform.FindChild("Jinbi/number").GetComponent<UILabel>().color = Color.red;
                }
                else
                {
                    Consumes.transform.FindChild("Jinbi/number").GetComponent<UILabel>().color = Color.white ;
                }
                if (tempSurpassAttri.ChipsExpend > Games.LogicObject.FengShuiData.Instance().SuipianInfor[heroCardTableData.Element])
                {
                    Consumes.transform.FindChild("Shuipian/number").GetComponent<UILabel>().color = Color.red;
                }
                else
                {
                    Consumes.transform.FindChild("Shuipian/number").GetComponent<UILabel>().color = Color.white;
                }
            }

            // The material slot is filled only when a material is selected and the next-level row
            // exists, so at the cap this branch is skipped and the button stays disabled.
            if (Games.CharacterLogic.Obj_MyselfPlayer.GetMe().surpassMaterialItem != null && tempSurpassAttri != null)
            {
                GameObject materialSurpassLevel = materialCard.transform.FindChild("SurpassInfo").gameObject;
                if (materialSurpassLevel != null)
                {
                    if (Games.CharacterLogic.Obj_MyselfPlayer.GetMe().surpassMaterialItem.surpassLev > 0)
                    {
                        materialSurpassLevel.SetActive(true);
                        materialSurpassLevel.transform.FindChild("Lev").GetComponent<UISprite>().spriteName =
                                "Surpass" + Games.CharacterLogic.Obj_MyselfPlayer.GetMe().surpassMaterialItem.surpassLev;
                    }
                    else
                    {
                        materialSurpassLevel.SetActive(false);
                    }
                }
                materialCard.transform.FindChild("Icon").gameObject.SetActive(true);
                materialCard.transform.FindChild("Icon").gameObject.GetComponent<CardIcon>().SetCardTemplateID(Games.CharacterLogic.Obj_MyselfPlayer.GetMe().
                                        surpassMaterialItem.templateID);
                materialCard.transform.FindChild("Sprite-Add").gameObject.SetActive(false);
                // The button starts from the player's isCanSurpass flag and is then forced off if
                // either the shard or the coin cost exceeds what is held, so all three conditions
                // must pass.
                surpassBtn.GetComponent<UIImageButton>().isEnabled = Games.CharacterLogic.Obj_MyselfPlayer.GetMe().isCanSurpass;
				
				if (tempSurpassAttri.ChipsExpend > Games.LogicObject.FengShuiData.Instance().SuipianInfor[heroCardTableData.Element]
					|| tempSurpassAttri.CoinsExpend > Games.CharacterLogic.Obj_MyselfPlayer.GetMe().money)
					{
						surpassBtn.GetComponent<UIImageButton>().isEnabled = false;
					}

            }
            else
            {
                // Without a material the button is disabled and the material's surpass badge is
                // hidden.
                surpassBtn.GetComponent<UIImageButton>().isEnabled = false;
                materialCard.transform.FindChild("SurpassInfo").gameObject.SetActive(false);
            }
        }
        else
        {
			
			// No hero selected: every info panel is hidden and only the hero placeholder is shown,
			// so the material slot cannot be used yet.
			ShuiPian.SetActive(false);
            Labels.SetActive(false);
            Consumes.SetActive(false);
            materialCard.SetActive(false);
            surpassCard.transform.parent.FindChild("HeroBg/Sprite-Add").gameObject.SetActive(true);
            surpassCard.SetActive(false);
            materialCard.transform.FindChild("Sprite-Add").gameObject.SetActive(false);
        
            surpassBtn.GetComponent<UIImageButton>().isEnabled = false;
        }
        // The material icon sprites are resized to their native pixel size whenever the slot is
        // visible, after the icon may have changed above.
        if (materialCard.activeSelf)
        {
            materialCard.transform.FindChild("Icon/spIcon/sp-Outside").GetComponent<UISprite>().MakePixelPerfect();
            materialCard.transform.FindChild("Icon/spIcon/Sprite-Icon").GetComponent<UISprite>().MakePixelPerfect();
            materialCard.transform.FindChild("Icon/Sprite-Frame").GetComponent<UISprite>().MakePixelPerfect();
        }
    }
    void OnDisable()
    {
    }
    #endregion
    #region 按钮处理函数
    public void OnSelectHero()
    {
        // Marks the pending pick as the hero slot of a surpass before opening the shared cultivate
        // selection window.
        Games.CharacterLogic.Obj_MyselfPlayer.GetMe().curCultivateType = CultivateType.SURPASS;
        Games.CharacterLogic.Obj_MyselfPlayer.GetMe().isSelectHero = true;
        mainLogic.OnCultivateSelectWindow();
    }

    public void OnSelectMaterial()
    {
        // Material picking is ignored until a hero has been chosen.
        if (Games.CharacterLogic.Obj_MyselfPlayer.GetMe().surpassHeroItem == null)
        {
            return;
        }
        // Same window as the hero pick, but isSelectHero false marks the pick as the material
        // slot.
        Games.CharacterLogic.Obj_MyselfPlayer.GetMe().curCultivateType = CultivateType.SURPASS;
        Games.CharacterLogic.Obj_MyselfPlayer.GetMe().isSelectHero = false;
        mainLogic.OnCultivateSelectWindow();
    }

    public void OnTopLeftBtn()
    {
        mainLogic.ReturnToMainUI();
    }
    /// <summary>
    /// 修改侠客属性、突破
    /// </summary>
    public void OnSurpassBtnPress()
    {
        BoxManager.showConfirmMessage("您是否要对这个侠士进行突破?", "温馨提示");
        // ConfirmSurpass runs only when the player presses Yes on the confirmation box.
        UIEventListener.Get(BoxManager.buttonYes).onClick += ConfirmSurpass;
    }

    public void ConfirmSurpass(GameObject button)
    {
        // CardSurpassDone receives the server's success flag when the request completes.
        card.net.NetworkSender.Instance().RequestCardSurpass(CardSurpassDone);
    }

    public void CardSurpassDone(bool isSuccess)
    {
        if (isSuccess)
        {
            Module.Log.LogModule.DebugLog("Surpass Success");
            //播放锻造升级的动画
            AudioManager.Instance.PlayEffectSound("card_upgrade", false);
            // The hero is fetched again by its cardID from the player's card list so the refreshed
            // panel shows the post-surpass level and stats; the spent material is cleared.
            Games.CharacterLogic.Obj_MyselfPlayer.GetMe().surpassHeroItem = Games.CharacterLogic.Obj_MyselfPlayer.GetMe().GetUserCardByGUID(Games.CharacterLogic.Obj_MyselfPlayer.GetMe().surpassHeroItem.cardID);
            Games.CharacterLogic.Obj_MyselfPlayer.GetMe().surpassMaterialItem = null;
            // Enabling the animation is what Update watches for; when it stops playing, the screen
            // is rebuilt.
            heroAnim.SetActive(true);
            heroAnim.GetComponent<UISpriteAnimation>().enabled = true;
            heroAnim.GetComponent<UISprite>().enabled = true;
        }
        else
        {
            Module.Log.LogModule.DebugLog("Surpass Failure");
        }
    }
    #endregion
    void Update()
    {
        // Polled every frame: an animation that is enabled but no longer playing has finished, so
        // it is reset, hidden and the whole screen is rebuilt by calling OnEnable directly, which
        // also re-runs its last-window check.
        if (heroAnim.GetComponent<UISpriteAnimation>().enabled && !heroAnim.GetComponent<UISpriteAnimation>().isPlaying)
        {
            heroAnim.GetComponent<UISpriteAnimation>().Reset();
            heroAnim.SetActive(false);
            OnEnable();
        }
    }

    /// <summary>
    /// Opening the instruction window from here means that returning from it keeps the current hero
    /// and material selections.
    /// </summary>
    private void OnInstructionWindow()
    {
        mainLogic.OnCardSurpassInstructionController();

	}
}
