// Stand-in for the NGUI toolkit: the widgets that the menu reads and writes, holding their values;
// nothing is drawn. Only the members that the project's code calls.
using UnityEngine;

public static class NGUITools
{
    public static void SetActive(GameObject go, bool state)
    {
        go.SetActive(state);
    }
}

public class UISprite : MonoBehaviour
{
    public string spriteName;
}

public class UILabel : MonoBehaviour
{
    public string text = "";
}

public class UITweener : MonoBehaviour
{
    /// <summary>
    /// Nothing is drawn, so there is no tween to rewind.
    /// </summary>
    public void ResetToBeginning()
    {
    }
}

public class UISlider : MonoBehaviour
{
    public float value;
}

public class UIPanel : MonoBehaviour
{
    public Vector2 clipOffset;
}

/// <summary>
/// The scroll view moves the clipping of the panel on its own object.
/// </summary>
public class UIScrollView : MonoBehaviour
{
    public UIPanel panel { get { return GetComponent<UIPanel>(); } }
}

public class UICamera : MonoBehaviour
{
    /// <summary>
    /// The camera that draws the UI; the scene stand-in sets it.
    /// </summary>
    public static Camera currentCamera;
}
