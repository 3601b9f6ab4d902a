/*
 * Steps through a fixed sequence on Next clicks. c1serif_no selects the branch and is incremented
 * afterwards, so clicks one to five fire triggers on this object's Animator and the Screen
 * object's Animator while swapping sounds, and the sixth click loads Chapter1-2Scene. Start must
 * run first to find the Screen and sound objects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class SerifScript : MonoBehaviour
{
    //終了するメソッド(OnClickに登録しないメソッドは、関数OnClickを使い頭文字を大文字にせず用いる。(なはず。))
    void Quit()
    {
    }

    void Start()
    {
        c1_serif_animator = GetComponent<Animator>();
        c1screen = GameObject.Find("Screen");
        c1screen_animator = c1screen.GetComponent<Animator>();

        //SE達
        hosyokuzyu_se = GameObject.Find("Hosyokuzyu_se");
        c1c5_se = GameObject.Find("c1c5_se");
        c1s6_se = GameObject.Find("c1s6_se");
    }

    void Update()
    {
    }

    //次に進むボタンのメッソド
    public void NextButtonClick()
    {

        if (c1serif_no == 0)
        {
            // The first click stops the sound on the Screen object itself, so Screen needs both an
            // AudioSource and an Animator.
            c1screen.GetComponent<AudioSource>().Stop();
            c1_serif_animator.SetTrigger("C1S2Trigger");
            hosyokuzyu_se.GetComponent<AudioSource>().Play();
        }
        else if (c1serif_no == 1)
        {
            // Stopping before Play restarts hosyokuzyu_se from its start for each new step.
            hosyokuzyu_se.GetComponent<AudioSource>().Stop();
            c1screen_animator.SetTrigger("C1C2Trigger");
            c1_serif_animator.SetTrigger("C1S3Trigger");
            hosyokuzyu_se.GetComponent<AudioSource>().Play();
        }

        else if (c1serif_no == 2)
        {
            hosyokuzyu_se.GetComponent<AudioSource>().Stop();
            c1_serif_animator.SetTrigger("C1S4Trigger");
            hosyokuzyu_se.GetComponent<AudioSource>().Play();
        }
        else if (c1serif_no == 3)
        {
            hosyokuzyu_se.GetComponent<AudioSource>().Stop();
            c1_serif_animator.SetTrigger("C1S5Trigger");
            c1screen_animator.SetTrigger("C1C3Trigger");
            c1c5_se.GetComponent<AudioSource>().Play();
        }
        else if (c1serif_no == 4)
        {
            c1c5_se.GetComponent<AudioSource>().Stop();
            c1_serif_animator.SetTrigger("C1S6Trigger");
            c1s6_se.GetComponent<AudioSource>().Play();
        }
        else if (c1serif_no == 5)
        {
            c1s6_se.GetComponent<AudioSource>().Stop();
            SceneManager.LoadScene("Chapter1-2Scene");
        }

        // Counts every click, so once the scene load is requested the value is 6 and later clicks
        // match no branch.
        c1serif_no = c1serif_no + 1;
    }

    //終了するボタンのメッソド。気にしない。
    public void ExitButtonClick()
    {
        Application.Quit();
        Quit();
    }
}
