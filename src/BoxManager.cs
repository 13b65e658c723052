using UnityEngine;

/// <summary>
/// 消息框: shows a message or a confirm box, made anew from the MessageBox prefab each time. Its
/// Yes and No buttons close it; a caller adds to the Yes button what else it does.
/// </summary>
public class BoxManager
{
    public static GameObject buttonYes;
    private static GameObject box;

    public static void showConfirmMessage(string message, string title)
    {
        Show(title, message, true);
    }

    public static void showMessageByID(int id)
    {
        Show("", LanguageManger.GetWords(id), false);
    }

    /// <summary>
    /// The language row's {0} takes the argument.
    /// </summary>
    public static void showMessageByID(int id, string arg)
    {
        Show("", string.Format(LanguageManger.GetWords(id), arg), false);
    }

    public static GameObject getYesButton()
    {
        return buttonYes;
    }

    /// <summary>
    /// The sweep's callback: on success the result box opens.
    /// </summary>
    public static void SaoDangResultRecall(bool isSuccess)
    {
        if (isSuccess)
        {
            ResourceManager.Instance.loadWidget("PVESaoDangJieSuanBox");
        }
    }

    private static void Show(string title, string message, bool isConfirm)
    {
        Close(null);
        box = ResourceManager.Instance.loadWidget("MessageBox");
        box.transform.FindChild("Title").GetComponent<UILabel>().text = title;
        box.transform.FindChild("Content").GetComponent<UILabel>().text = message;
        buttonYes = box.transform.FindChild("ButtonYes").gameObject;
        GameObject buttonNo = box.transform.FindChild("ButtonNo").gameObject;
        buttonNo.SetActive(isConfirm);
        UIEventListener.Get(buttonYes).onClick = Close;
        UIEventListener.Get(buttonNo).onClick = Close;
    }

    private static void Close(GameObject button)
    {
        if (box != null)
        {
            Object.Destroy(box);
            box = null;
        }
    }
}
