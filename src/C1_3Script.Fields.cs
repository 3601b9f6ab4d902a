/*
 * Declares C1_3Script's state: a public blackout prefab slot, two counters starting at zero, a
 * blackoutscreen object with its animator, and ten sound-effect object fields.
 */
using UnityEngine;

public partial class C1_3Script : MonoBehaviour
{
    /// <summary>
    /// As the only public GameObject field, this is what Player.Prefabs fills with a blank object
    /// named BlackOutScreenPrefab, to which Player then adds an Animator.
    /// </summary>
    public GameObject BlackOutScreenPrefab;

    int c1_3timer = 0;
    int c1_3stage = 0;

    GameObject blackoutscreen;
    Animator blackoutscreenanimator;

    //SE達
    GameObject peron2_se;
    GameObject s_an12_se;
    GameObject s_an13_se;
    GameObject s_an14_se;
    GameObject s_an15_se;
    GameObject s_an16_se;
    GameObject s_an17_se;
    GameObject s_an18_se;
    GameObject s_an19_se;
    GameObject s_an20_se;
}
