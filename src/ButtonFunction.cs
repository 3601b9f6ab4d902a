/*
 * Handlers for menu buttons: ExitButtonClick calls Application.Quit, which closes a built player,
 * and Chapter1ButtonClick loads the scene named Chapter1Scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonFunction : MonoBehaviour
{
    //終了するメソッド(OnClickに登録しないメソッドは、関数OnClickを使い頭文字を大文字にせず用いる。(なはず。))
    void Quit()
    {        
    }

    void Start()
    {
    }

    void Update()
    {
    }

    //終了するボタンのメッソド。気にしない。
    public void ExitButtonClick()
    {
        Application.Quit();
        Quit();
    }



    public void NextButtonClick()
    {
    }

    //メニューのStartボタンに、自作した「ButtonFunction」のメソッド「Chapter1ButtonClick」を登録する。
    public void Chapter1ButtonClick()
    {
        SceneManager.LoadScene("Chapter1Scene");
    }
}
