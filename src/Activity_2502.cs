/*
 * Runs a three-item placement activity where items move between a shared NGUI grid and three drop
 * zones. PlayerPrefs keys isItem1–3 hold whether item N currently sits in zone N (1) or not (0).
 * Reset, Reveal and Start all keep those keys in step with what they create or destroy. Reveal
 * places every item in its zone and empties the grid, and Reset sends placed items back to the
 * grid. Four sound buttons replay clips through the shared AudioSource.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Activity_2502 : MonoBehaviour {
    AudioSource audio;

    public AudioClip audioclip_01, audioclip_02, audioclip_03, audioclip_04, rightAudio;

    public GameObject activityGrid, itemprefab1, itemprefab2, itemprefab3;
    public GameObject zone1, zone2, zone3;
    public GameObject correctImage;

    /// <summary>
    /// Set by Reveal and by the end of the submit feedback, it makes the next Reset rebuild all
    /// three items.
    /// </summary>
    bool isReveal;

    public UIButton revealButton, resetButton, submitButton;

    // Use this for initialization
    void Start() {
        audio = GetComponent<AudioSource>();

        correctImage.SetActive(false);
        submitButton.isEnabled = false;

        // PlayerPrefs survives between sessions, so the flags are zeroed here to keep a previous
        // run's placements from leaking in.
        PlayerPrefs.SetInt("isItem1", 0);
        PlayerPrefs.SetInt("isItem2", 0);
        PlayerPrefs.SetInt("isItem3", 0);
    }

    /// <summary>
    /// Assigning a clip and calling Play restarts playback, cutting off any clip already playing.
    /// </summary>
    public void OnButtonSound1()
    {
        audio.clip = audioclip_01;
        audio.Play();
    }

    public void OnButtonSound2()
    {
        audio.clip = audioclip_02;
        audio.Play();
    }

    public void OnButtonSound3()
    {
        audio.clip = audioclip_03;
        audio.Play();
    }

    public void OnButtonSound4()
    {
        audio.clip = audioclip_04;
        audio.Play();
    }

    public void OnButtonReset()
    {
        // After a reveal every zone holds exactly one item, so all three are destroyed and all
        // three prefabs go back to the grid unconditionally.
        if (isReveal)
        {
            isReveal = false;
            revealButton.enabled = true;

            NGUITools.Destroy(zone1.transform.GetChild(0).gameObject);
            NGUITools.Destroy(zone2.transform.GetChild(0).gameObject);
            NGUITools.Destroy(zone3.transform.GetChild(0).gameObject);

            NGUITools.AddChild(activityGrid, itemprefab1);
            NGUITools.AddChild(activityGrid, itemprefab2);
            NGUITools.AddChild(activityGrid, itemprefab3);

            activityGrid.GetComponent<UIGrid>().Reposition();

            PlayerPrefs.SetInt("isItem1", 0);
            PlayerPrefs.SetInt("isItem2", 0);
            PlayerPrefs.SetInt("isItem3", 0);
        }
        else
        {
            // Only items flagged as placed get a new grid copy and lose their zone child; unplaced
            // items are already in the grid.
            int item1, item2, item3;
            item1 = PlayerPrefs.GetInt("isItem1");
            item2 = PlayerPrefs.GetInt("isItem2");
            item3 = PlayerPrefs.GetInt("isItem3");

            if (item1 == 1)
            {
                NGUITools.AddChild(activityGrid, itemprefab1);
                NGUITools.Destroy(zone1.transform.GetChild(0).gameObject);
            }
            if (item2 == 1)
            {
                NGUITools.AddChild(activityGrid, itemprefab2);
                NGUITools.Destroy(zone2.transform.GetChild(0).gameObject);
            }
            if (item3 == 1)
            {
                NGUITools.AddChild(activityGrid, itemprefab3);
                NGUITools.Destroy(zone3.transform.GetChild(0).gameObject);
            }

            activityGrid.GetComponent<UIGrid>().Reposition();

            PlayerPrefs.SetInt("isItem1", 0);
            PlayerPrefs.SetInt("isItem2", 0);
            PlayerPrefs.SetInt("isItem3", 0);
        }
    }

    /// <summary>
    /// Reset runs first, so items the user placed return to the grid before the reveal fills the
    /// zones, and no zone ends up with two children.
    /// </summary>
    public void OnButtonReveal()
    {
        if (!isReveal)
        {
            OnButtonReset();
            isReveal = true;
            revealButton.enabled = false;

            PlayerPrefs.SetInt("isItem1", 1);
            PlayerPrefs.SetInt("isItem2", 1);
            PlayerPrefs.SetInt("isItem3", 1);

            NGUITools.AddChild(zone1, itemprefab1);
            NGUITools.AddChild(zone2, itemprefab2);
            NGUITools.AddChild(zone3, itemprefab3);

            // The loop counts on NGUITools.Destroy detaching each child right away; a deferred
            // destroy alone would leave childCount unchanged.
            while (activityGrid.GetComponent<UIGrid>().transform.childCount > 0)
            {
                NGUITools.Destroy(activityGrid.GetComponent<UIGrid>().transform.GetChild(0).gameObject);
            }
        }
    }
    /// <summary>
    /// Reset and Reveal are disabled while the feedback shows, so the layout cannot change under
    /// it.
    /// </summary>
    public void OnButtonSubmit()
    {
        audio.clip = rightAudio;
        audio.Play();
        correctImage.SetActive(true);
        submitButton.isEnabled = false;
        resetButton.enabled = false;
        revealButton.enabled = false;

        StartCoroutine(DisappearCircle());
    }

    IEnumerator DisappearCircle()
    {
        yield return new WaitForSeconds(4.2f);
        correctImage.SetActive(false);
        resetButton.enabled = true;
        revealButton.enabled = true;
        // Marking the activity revealed makes the next Reset take the full rebuild branch.
        isReveal = true;
    }
}
