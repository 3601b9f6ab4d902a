/*
 * Holds SerifScript's dialogue index, its animators and its three sound objects.
 */
using UnityEngine;

public partial class SerifScript : MonoBehaviour
{
    int c1serif_no = 0;

    Animator c1_serif_animator;
    GameObject c1screen;
    Animator c1screen_animator;

    //SE達
    GameObject hosyokuzyu_se;
    GameObject c1c5_se;
    GameObject c1s6_se;
}
