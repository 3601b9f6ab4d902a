/*
 * Plays a looping sound schedule until the player clicks Next, then shows a blackout and returns
 * to TitleScene. c1_3timer counts Update frames and c1_3stage counts Next clicks. The schedule
 * runs only while the stage is 0, so the first click silences it by raising the stage. Start must
 * look up the sound objects before Update plays them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public partial class C1_3Script : MonoBehaviour
{
    //終了するメソッド(OnClickに登録しないメソッドは、関数OnClickを使い頭文字を大文字にせず用いる。(なはず。))
    void Quit()
    {
    }

    /// <summary>
    /// Each object is found by exact name with GameObject.Find, which only finds active objects,
    /// and each needs an AudioSource.
    /// </summary>
    void Start()
    {

        //SE達
        peron2_se = GameObject.Find("Peron2_se");
        s_an12_se = GameObject.Find("s_an12_se");
        s_an13_se = GameObject.Find("s_an13_se");
        s_an14_se = GameObject.Find("s_an14_se");
        s_an15_se = GameObject.Find("s_an15_se");
        s_an16_se = GameObject.Find("s_an16_se");
        s_an17_se = GameObject.Find("s_an17_se");
        s_an18_se = GameObject.Find("s_an18_se");
        s_an19_se = GameObject.Find("s_an19_se");
        s_an20_se = GameObject.Find("s_an20_se");

    }

    void Update()
    {
        // The timer is incremented before the checks, so after the reset at 260 the next frame
        // reads 1 and the schedule repeats every 260 frames; timing is in frames, so the length in
        // seconds depends on frame rate.
        c1_3timer = c1_3timer + 1;
        if (c1_3stage == 0)
        {
            if (c1_3timer == 3)
            {
                peron2_se.GetComponent<AudioSource>().Play();
                s_an12_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_3timer == 35)
            {
                s_an13_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_3timer == 45)
            {
                peron2_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_3timer == 60)
            {
                s_an14_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_3timer == 70)
            {
                peron2_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_3timer == 100)
            {
                peron2_se.GetComponent<AudioSource>().Play();
                s_an15_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_3timer == 133)
            {
                peron2_se.GetComponent<AudioSource>().Play();
                s_an17_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_3timer == 175)
            {
                peron2_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_3timer == 185)
            {
                s_an18_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_3timer == 200)
            {
                peron2_se.GetComponent<AudioSource>().Play();

            }
            else if (c1_3timer == 230)
            {
                peron2_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_3timer == 260)
            {
                c1_3timer = 0;
            }

        }
    }

    //終了するボタンのメッソド
    public void C1_3ExitButton()
    {
        // Closes a built player; in the Editor this call has no effect.
        Application.Quit();
        Quit();
    }

    //次に進むボタンのメッソド
    public void C1_3NextButton()
    {
        // The stage is raised before it is tested: the first click sees 1 and shows the blackout,
        // and the second sees 2 and loads TitleScene.
        c1_3stage = c1_3stage + 1;

        if (c1_3stage == 1)
        {
            blackoutscreen = Instantiate(BlackOutScreenPrefab);
            blackoutscreenanimator = blackoutscreen.GetComponent<Animator>();
            blackoutscreen.transform.position = new Vector3(0, 0, 0);
        }

        if (c1_3stage == 2)
        {
            SceneManager.LoadScene("TitleScene");
        }
    }


}
