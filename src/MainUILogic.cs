/*
 * Only the window that has just been switched to stays active, since each switch hides the
 * previous window first. The current window is kept per instance, but the window it left is kept
 * in a static field, so other code can read it through GetLastWindow without a reference to this
 * component. Each On method is a one-line entry point that passes a fixed ChildIndex to
 * SwitchWindow.
 */
using UnityEngine;

/// <summary>
/// 主界面逻辑: switches between the main UI's windows. A switch hides the current window, shows the
/// new one and remembers the one it left.
/// </summary>
public class MainUILogic : MonoBehaviour
{
    /// <summary>
    /// Each value is an index into childWindows, counting up from MainUI = 0, so ShopWindow = 8
    /// needs an array of at least 9 entries in this order.
    /// </summary>
    public enum ChildIndex
    {
        MainUI = 0,
        HeroInfoWindow,
        SelectHeroController,
        CardSurpassController,
        CardSurpassInstructionController,
        VIPMainController,
        VIPShopController,
        PurchaseWindow,
        ShopWindow,
    }

    /// <summary>
    /// The windows, by ChildIndex.
    /// </summary>
    public GameObject[] childWindows;
    public GameObject mainController;

    private ChildIndex curWindow = ChildIndex.MainUI;
    private static ChildIndex lastWindow = ChildIndex.MainUI;

    public static ChildIndex GetLastWindow()
    {
        return lastWindow;
    }

    public void SwitchWindow(ChildIndex index)
    {
        lastWindow = curWindow;
        // Hiding before showing means that switching to the window already shown (say MainUI to
        // MainUI) leaves it active, because the SetActive(true) call comes last.
        childWindows[(int)curWindow].SetActive(false);
        curWindow = index;
        childWindows[(int)index].SetActive(true);
    }

    public void ReturnToMainUI()
    {
        SwitchWindow(ChildIndex.MainUI);
    }

    public void OnHeroInfoWindow()
    {
        SwitchWindow(ChildIndex.HeroInfoWindow);
    }

    public void OnCultivateSelectWindow()
    {
        SwitchWindow(ChildIndex.SelectHeroController);
    }

    public void OnCardSurpassController()
    {
        SwitchWindow(ChildIndex.CardSurpassController);
    }

    public void OnCardSurpassInstructionController()
    {
        SwitchWindow(ChildIndex.CardSurpassInstructionController);
    }

    public void OnVIPMainWindow()
    {
        SwitchWindow(ChildIndex.VIPMainController);
    }

    public void OnPurchaseWindow()
    {
        SwitchWindow(ChildIndex.PurchaseWindow);
    }

    public void OnShopWindow()
    {
        SwitchWindow(ChildIndex.ShopWindow);
    }

    /// <summary>
    /// Looks up the MainController component on every call, so mainController must carry one.
    /// </summary>
    public void refreshTopBar()
    {
        mainController.GetComponent<MainController>().refreshTopBar();
    }
}
