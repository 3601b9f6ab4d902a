/*
 * Start and Update are empty, so this component does nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Chapter1ScreenScript : MonoBehaviour
{

    void Start()
    {
    }

    void Update()
    {
    }
}
