/*
 * Shows the surpass instruction text from language entry 100204 each time it is enabled, and
 * through ReturnToCardSurpassWindow switches back to the surpass screen via MainUILogic.
 */
using UnityEngine;
/// <summary>
/// 说明界面的属性
/// </summary>
public class CardSurpassInstructionController : MonoBehaviour
{
    /// <summary>
    /// 说明文本
    /// </summary>
    public UILabel instructionLabel;
    /// <summary>
    /// 主UI界面切换逻辑管理器
    /// </summary>
    public GameObject mainUILogicObj;

    void Start()
    {
    }

    void OnEnable()
    {
        if (mainUILogicObj == null)
        {
            // Looked up by root path when it is not assigned; if it is still missing, the return
            // action does nothing.
            mainUILogicObj = GameObject.Find("/MainUILogic");
        }

        JaldeLio.Table.Tab_Language languageTable = JaldeLio.Table.TableManager.GetLanguageByID(100204);
        if (languageTable != null && instructionLabel != null)
        {
            instructionLabel.text = languageTable.Chinese;
        }
    }
    /// <summary>
    /// 返回侠士突破父界面
    /// </summary>
    void ReturnToCardSurpassWindow()
    {
        if (mainUILogicObj != null)
        {
            mainUILogicObj.GetComponent<MainUILogic>().OnCardSurpassController();
        }
    }
}
