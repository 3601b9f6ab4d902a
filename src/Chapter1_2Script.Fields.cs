/*
 * Declares Chapter1_2Script's state. It has public prefab slots and two counters starting at zero.
 * It also holds the screen and blackout objects with their animators, one object field per
 * numbered prefab, and one field per sound object the host scene spawns.
 */
using UnityEngine;

public partial class Chapter1_2Script : MonoBehaviour
{
    /// <summary>
    /// Player.Prefabs fills every public GameObject field with a blank object named after the
    /// field, so a clone prints as, for example, C1_2S5Prefab(Clone); the tests match those names,
    /// so renaming a field changes what they expect.
    /// </summary>
    public GameObject MessageWindowPrefab;
    public GameObject C1_2S1Prefab;
    public GameObject C1_2S2Prefab;
    public GameObject C1_2S3Prefab;
    public GameObject C1_2S4Prefab;
    public GameObject C1_2S5Prefab;
    public GameObject C1_2S6Prefab;
    public GameObject C1_2S7Prefab;
    public GameObject C1_2S8Prefab;
    public GameObject C1_2S9Prefab;
    public GameObject C1_2S10Prefab;
    public GameObject C1_2S11Prefab;
    public GameObject C1_2S12Prefab;
    public GameObject C1_2S13Prefab;
    public GameObject C1_2S14Prefab;
    public GameObject C1_2S15Prefab;
    public GameObject BlackOutScreenPrefab;

    int c1_2_stage = 0;
    int c1_2_c1scenetimer = 0;

    GameObject c1_2screen;
    Animator c1_2screenanimator;

    GameObject mw;
    GameObject c1_2s1;
    GameObject c1_2s2;
    GameObject c1_2s3;
    GameObject c1_2s4;
    GameObject c1_2s5;
    GameObject c1_2s6;
    GameObject c1_2s7;
    GameObject c1_2s8;
    GameObject c1_2s9;
    GameObject c1_2s10;
    GameObject c1_2s11;
    GameObject c1_2s12;
    GameObject c1_2s13;
    GameObject c1_2s14;
    GameObject c1_2s15;
    GameObject blackoutscreen;
    Animator blackoutscreenanimator;

    //SE達
    GameObject c1_2s1_se;
    /// <summary>
    /// These sound fields follow the order of the names that Player.Sounds spawns for
    /// Chapter1-2Scene, in lower case, from c1_2s1_se through s_an11_se.
    /// </summary>
    GameObject c1_2s2_se;
    GameObject hosyokuzyu_se;
    GameObject c1_2s4_se;
    GameObject syutsugen_se;
    GameObject c1_2s5_se;
    GameObject c1_2s7_se;
    GameObject c1_2s9_se;
    GameObject s_n2_se;
    GameObject s_n3_se;
    GameObject peron_se;
    GameObject c1_2s12_se;
    GameObject c1_2s15_se;
    GameObject s_an1_se;
    GameObject s_an2_se;
    GameObject s_an3_se;
    GameObject s_an4_se;
    GameObject s_an5_se;
    GameObject s_an6_se;
    GameObject s_an7_se;
    GameObject s_an8_se;
    GameObject s_an10_se;
    GameObject s_an11_se;
}
