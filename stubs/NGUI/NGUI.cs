// Stand-in for the NGUI plug-in: the widgets the project's screens use, holding what they are told
// to show. Nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;

    public void MakePixelPerfect()
    {
    }
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UISprite : UIWidget
{
    public string spriteName = "";
}

public class UIAtlas : MonoBehaviour
{
}

public class UIImageButton : MonoBehaviour
{
    public bool isEnabled = true;
}

public class UIGrid : MonoBehaviour
{
    public bool repositionNow;
}

public class UIScrollBar : MonoBehaviour
{
    public float scrollValue;
}

public class UIDraggablePanel : MonoBehaviour
{
    public UIScrollBar horizontalScrollBar;
}

/// <summary>
/// Plays when reset and, having no frames to show, ends on its first update.
/// </summary>
public class UISpriteAnimation : MonoBehaviour
{
    private bool playing = true;

    public bool isPlaying
    {
        get { return playing; }
    }

    public void Reset()
    {
        playing = true;
    }

    void Update()
    {
        playing = false;
    }
}

/// <summary>
/// The one listener of a GameObject: a click on the object reaches it as the OnClick message.
/// </summary>
public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    void OnClick()
    {
        if (onClick != null) onClick(gameObject);
    }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        return listener != null ? listener : go.AddComponent<UIEventListener>();
    }
}
