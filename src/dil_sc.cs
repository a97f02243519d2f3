using UnityEngine;

/// <summary>
/// The language flag on the settings screen.
/// </summary>
public class dil_sc : MonoBehaviour
{
    /// <summary>
    /// Flag sprite of each language, in the order of Ana.dil_l.
    /// </summary>
    static readonly string[] bayrak_l = { "flag_en", "flag_tr", "flag_es" };

    /// <summary>
    /// Shows the flag of the chosen language.
    /// </summary>
    public void Degis()
    {
        GetComponent<UISprite>().spriteName = bayrak_l[Ana.set_dil];
    }
}
