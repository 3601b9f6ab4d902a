/*
 * Runs a click-driven sequence in which c1_2_stage counts Next clicks and c1_2_c1scenetimer counts
 * Update frames. c1_2NextButtonClick handles the current stage and then increments it, so each
 * branch removes what the last step created, stops its sound, and spawns the next c1_2sN instance,
 * plays a sound or fires a trigger on the Screen object's Animator. Update reads the same two
 * fields for timed steps: delayed message windows at stages 0 and 4 and sound schedules at stages
 * 10 and 14, which the clicks at stages 3, 9 and 13 start by resetting the timer.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Chapter1_2Script : MonoBehaviour
{
    void Quit()
    {
    }

    /// <summary>
    /// Looks up each sound object by exact name with GameObject.Find; a name missing from the scene
    /// leaves its field null, and the first Play or Stop on it then throws NullReferenceException.
    /// </summary>
    void Start()
    {

        //SE達
        c1_2s1_se = GameObject.Find("C1_2S1_se");
        c1_2s2_se = GameObject.Find("C1_2S2_se");
        hosyokuzyu_se = GameObject.Find("Hosyokuzyu_se");
        c1_2s4_se = GameObject.Find("C1_2S4_se");
        syutsugen_se = GameObject.Find("Syutsugen_se");
        c1_2s5_se = GameObject.Find("C1_2S5_se");
        c1_2s7_se = GameObject.Find("C1_2S7_se");
        c1_2s9_se = GameObject.Find("C1_2S9_se");
        s_n2_se = GameObject.Find("s_n2_se");
        s_n3_se = GameObject.Find("s_n3_se");
        peron_se = GameObject.Find("peron_se");
        c1_2s12_se = GameObject.Find("C1_2S12_se");
        c1_2s15_se = GameObject.Find("C1_2S15_se");
        s_an1_se = GameObject.Find("s_an1_se");
        s_an2_se = GameObject.Find("s_an2_se");
        s_an3_se = GameObject.Find("s_an3_se");
        s_an4_se = GameObject.Find("s_an4_se");
        s_an5_se = GameObject.Find("s_an5_se");
        s_an6_se = GameObject.Find("s_an6_se");
        s_an7_se = GameObject.Find("s_an7_se");
        s_an8_se = GameObject.Find("s_an8_se");
        s_an10_se = GameObject.Find("s_an10_se");
        s_an11_se = GameObject.Find("s_an11_se");

        // The Screen object must carry an Animator, because every SetTrigger call in this class
        // goes through it.
        c1_2screen = GameObject.Find("Screen");
        c1_2screenanimator = c1_2screen.GetComponent<Animator>();
    }

    /// <summary>
    /// Checks run before the increment at the end, so after a click sets the timer to 0, a step at
    /// value N fires on the (N+1)th Update; for example, the stage-4 window appears 101 frames
    /// after the stage-3 click. Stages with no branch here only advance the timer.
    /// </summary>
    void Update()
    {
        // The first window and c1_2s1 appear only once the timer reaches 100 in stage 0; the first
        // Next click destroys these two objects, so it is expected after this point.
        if (c1_2_stage == 0 && c1_2_c1scenetimer == 100)
        {
            mw = Instantiate(MessageWindowPrefab);
            c1_2s1 = Instantiate(C1_2S1Prefab);

            // The window and every c1_2sN instance use the same fixed positions, so each new
            // instance appears where the previous one was destroyed.
            mw.transform.position = new Vector3(-0.6835556f, -3.528305f, 0);
            c1_2s1.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);
            c1_2s1_se.GetComponent<AudioSource>().Play();
        }
        else if (c1_2_stage == 4 && c1_2_c1scenetimer == 100)
        {
            // Stage 4 is reached by the stage-3 click, which destroyed the window and reset the
            // timer, so the window returns here together with c1_2s5.
            mw = Instantiate(MessageWindowPrefab);
            c1_2s5 = Instantiate(C1_2S5Prefab);

            mw.transform.position = new Vector3(-0.6835556f, -3.528305f, 0);
            c1_2s5.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);
            c1_2s5_se.GetComponent<AudioSource>().Play();
        }

        else if (c1_2_stage == 10)
        {
            // Stage 10 plays a fixed cue list that starts when the stage-9 click resets the timer;
            // unlike stage 14 it never resets, so once the timer passes 220 no cue repeats.
            if (c1_2_c1scenetimer == 5)
            {
                peron_se.GetComponent<AudioSource>().Play();

            }
            else if (c1_2_c1scenetimer == 15)
            {
                s_n2_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 65)
            {
                peron_se.GetComponent<AudioSource>().Play();

            }
            else if (c1_2_c1scenetimer == 75)
            {
                // Stopping before Play restarts s_n2_se from its beginning for each repeat.
                s_n2_se.GetComponent<AudioSource>().Stop();
                s_n2_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 115)
            {
                peron_se.GetComponent<AudioSource>().Play();

            }
            else if (c1_2_c1scenetimer == 125)
            {
                s_n2_se.GetComponent<AudioSource>().Stop();
                s_n2_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 160)
            {
                peron_se.GetComponent<AudioSource>().Play();

            }
            else if (c1_2_c1scenetimer == 170)
            {
                s_n2_se.GetComponent<AudioSource>().Stop();
                s_n3_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 220)
            {
                // At 220 the c1_2s11 instance created by the stage-9 click is replaced by c1_2s12,
                // which has its own sound.
                Destroy(c1_2s11);
                c1_2s12 = Instantiate(C1_2S12Prefab);

                c1_2s12.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);
                c1_2s12_se.GetComponent<AudioSource>().Play();
            }
        }

        else if (c1_2_stage == 14)
        {
            // Stage 14 loops: at 480 the timer is set to 0 and the increment makes it 1, so this
            // cue list replays every 480 frames until the stage-14 click moves to stage 15, which
            // has no branch here.
            if (c1_2_c1scenetimer == 10)
            {
                s_an1_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 30)
            {
                s_an10_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 80)
            {
                peron_se.GetComponent<AudioSource>().Play();
                s_an3_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 100)
            {
                s_an11_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 130)
            {
                // Sources are stopped before Play here and below so that a clip still playing from
                // an earlier cue starts over.
                peron_se.GetComponent<AudioSource>().Stop();
                peron_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 135)
            {
                s_an5_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 165)
            {
                s_an7_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 190)
            {
                peron_se.GetComponent<AudioSource>().Play();
                s_an8_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 200)
            {
                s_an8_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 230)
            {
                s_an1_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 240)
            {
                peron_se.GetComponent<AudioSource>().Play();
                s_an2_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 270)
            {
                s_an6_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 310)
            {
                s_an1_se.GetComponent<AudioSource>().Stop();
                s_an1_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 320)
            {
                peron_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 340)
            {
                s_an10_se.GetComponent<AudioSource>().Stop();
                s_an10_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 370)
            {
                peron_se.GetComponent<AudioSource>().Stop();
                peron_se.GetComponent<AudioSource>().Play();
                s_an8_se.GetComponent<AudioSource>().Stop();
                s_an8_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 390)
            {
                s_an2_se.GetComponent<AudioSource>().Stop();
                s_an2_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 430)
            {
                peron_se.GetComponent<AudioSource>().Play();
                s_an1_se.GetComponent<AudioSource>().Stop();
                s_an1_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 450)
            {
                s_an4_se.GetComponent<AudioSource>().Stop();
                s_an4_se.GetComponent<AudioSource>().Play();
            }
            else if (c1_2_c1scenetimer == 480)
            {
                // Refires the Screen trigger and peron_se that the stage-13 click started, so both
                // restart on each loop.
                c1_2screenanimator.SetTrigger("C1_2C6Trigger");
                peron_se.GetComponent<AudioSource>().Play();
                c1_2_c1scenetimer = 0;
            }
        }

        // Counts in every stage, including stages that have no timed steps.
        c1_2_c1scenetimer = c1_2_c1scenetimer + 1;

    }

    //次に進むボタンのメッソド
    public void c1_2NextButtonClick()
    {
        // Each branch acts on the stage value from before this click, and the increment at the end
        // moves to the next stage; for example, the first click runs the stage-0 branch and leaves
        // c1_2_stage at 1.
        if (c1_2_stage == 0)
        {
            Destroy(c1_2s1);
            Destroy(mw);
            c1_2s1_se.GetComponent<AudioSource>().Stop();

            // Fires C1_2C2Trigger while the old window and c1_2s1 are replaced by a new window and
            // c1_2s2.
            c1_2screenanimator.SetTrigger("C1_2C2Trigger");

            mw = Instantiate(MessageWindowPrefab);
            c1_2s2 = Instantiate(C1_2S2Prefab);

            mw.transform.position = new Vector3(-0.6835556f, -3.528305f, 0);
            c1_2s2.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);
            c1_2s2_se.GetComponent<AudioSource>().Play();

        }
        else if (c1_2_stage == 1)
        {
            // From here to stage 8 each click follows one pattern: destroy the current c1_2sN,
            // stop its sound, spawn the next one at the shared position and play a sound, while mw
            // stays.
            Destroy(c1_2s2);
            c1_2s2_se.GetComponent<AudioSource>().Stop();

            c1_2s3 = Instantiate(C1_2S3Prefab);

            c1_2s3.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);
            hosyokuzyu_se.GetComponent<AudioSource>().Play();

        }
        else if (c1_2_stage == 2)
        {
            Destroy(c1_2s3);
            hosyokuzyu_se.GetComponent<AudioSource>().Stop();
            c1_2s4 = Instantiate(C1_2S4Prefab);

            c1_2s4.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);
            c1_2s4_se.GetComponent<AudioSource>().Play();
        }
        else if (c1_2_stage == 3)
        {
            // Resetting the timer starts the count for the stage-4 window in Update; the window is
            // destroyed here and recreated there.
            c1_2_c1scenetimer = 0;
            Destroy(c1_2s4);

            Destroy(mw);
            Destroy(mw);

            c1_2s4_se.GetComponent<AudioSource>().Stop();
            c1_2screenanimator.SetTrigger("C1_2C3Trigger");
            syutsugen_se.GetComponent<AudioSource>().Play();

        }
        else if (c1_2_stage == 4)
        {
            Destroy(c1_2s5);
            Destroy(mw);
            syutsugen_se.GetComponent<AudioSource>().Stop();
            c1_2s5_se.GetComponent<AudioSource>().Stop();
            c1_2screenanimator.SetTrigger("C1_2C3_2Trigger");

            mw = Instantiate(MessageWindowPrefab);
            c1_2s6 = Instantiate(C1_2S6Prefab);

            mw.transform.position = new Vector3(-0.6835556f, -3.528305f, 0);
            c1_2s6.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);
            hosyokuzyu_se.GetComponent<AudioSource>().Play();
        }
        else if (c1_2_stage == 5)
        {
            Destroy(c1_2s6);
            hosyokuzyu_se.GetComponent<AudioSource>().Stop();
            c1_2s7 = Instantiate(C1_2S7Prefab);

            c1_2s7.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);
            c1_2s7_se.GetComponent<AudioSource>().Play();
        }
        else if (c1_2_stage == 6)
        {
            Destroy(c1_2s7);
            c1_2s7_se.GetComponent<AudioSource>().Stop();
            c1_2s8 = Instantiate(C1_2S8Prefab);

            c1_2s8.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);
            hosyokuzyu_se.GetComponent<AudioSource>().Play();
        }
        else if (c1_2_stage == 7)
        {
            Destroy(c1_2s8);
            hosyokuzyu_se.GetComponent<AudioSource>().Stop();
            c1_2s9 = Instantiate(C1_2S9Prefab);

            c1_2s9.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);
            c1_2s9_se.GetComponent<AudioSource>().Play();
        }
        else if (c1_2_stage == 8)
        {
            Destroy(c1_2s9);
            c1_2s9_se.GetComponent<AudioSource>().Stop();
            c1_2s10 = Instantiate(C1_2S10Prefab);

            c1_2s10.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);
            hosyokuzyu_se.GetComponent<AudioSource>().Play();

        }
        else if (c1_2_stage == 9)
        {
            Destroy(c1_2s10);
            hosyokuzyu_se.GetComponent<AudioSource>().Stop();
            // Starts the stage-10 schedule: the timer reset makes the cues in Update count from
            // here, and c1_2s11 is created now so that Update can replace it at 220.
            c1_2screenanimator.SetTrigger("C1_2C4Trigger");
            c1_2_c1scenetimer = 0;

            c1_2s11 = Instantiate(C1_2S11Prefab);
            c1_2s11.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);
        }
        else if (c1_2_stage == 10)
        {
            // Leaving stage 10 removes both c1_2s11 and c1_2s12 and stops each sound the stage-10
            // schedule may still be playing.
            Destroy(c1_2s11);
            Destroy(c1_2s12);
            s_n2_se.GetComponent<AudioSource>().Stop();
            s_n3_se.GetComponent<AudioSource>().Stop();

            c1_2s12_se.GetComponent<AudioSource>().Stop();

            c1_2screenanimator.SetTrigger("C1_2C5Trigger");
            c1_2s13 = Instantiate(C1_2S13Prefab);
            c1_2s13.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);

            hosyokuzyu_se.GetComponent<AudioSource>().Play();
        }
        else if (c1_2_stage == 11)
        {
            Destroy(c1_2s13);
            hosyokuzyu_se.GetComponent<AudioSource>().Stop();
            c1_2s14 = Instantiate(C1_2S14Prefab);
            c1_2s14.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);

            hosyokuzyu_se.GetComponent<AudioSource>().Play();
        }

        else if (c1_2_stage == 12)
        {
            Destroy(c1_2s14);
            hosyokuzyu_se.GetComponent<AudioSource>().Stop();
            c1_2s15 = Instantiate(C1_2S15Prefab);
            c1_2s15.transform.position = new Vector3(-0.3297725f, -3.481133f, 1);
            c1_2s15_se.GetComponent<AudioSource>().Play();
        }
        else if (c1_2_stage == 13)
        {
            // Removes the window and starts the stage-14 loop with a timer reset, C1_2C6Trigger
            // and peron_se, which Update repeats every 480 frames.
            Destroy(c1_2s15);
            Destroy(mw);
            c1_2s15_se.GetComponent<AudioSource>().Stop();
            c1_2screenanimator.SetTrigger("C1_2C6Trigger");
            c1_2_c1scenetimer = 0;
            peron_se.GetComponent<AudioSource>().Play();
        }
        else if (c1_2_stage == 14)
        {
            // The blackout is placed at the origin; moving to stage 15 stops the stage-14 cues,
            // because Update has no stage-15 branch.
            blackoutscreen = Instantiate(BlackOutScreenPrefab);
            blackoutscreenanimator = blackoutscreen.GetComponent<Animator>();
            blackoutscreen.transform.position = new Vector3(0, 0, 0);
        }
        else if (c1_2_stage == 15)
        {
            // The click after the blackout loads the next scene by name, so that scene must be in
            // the build's scene list.
            SceneManager.LoadScene("Chapter1-3Scene");
        }

        c1_2_stage = c1_2_stage + 1;
    }

    //終了するボタンのメッソド。気にしない。
    public void c1_2ExitButtonClick()
    {
        // Closes a built player; the Editor ignores this call.
        Application.Quit();
        Quit();
    }
}
