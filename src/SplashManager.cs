/*
 * Shows asynchronous scene-load progress on this object's Slider, starting the load at once or, in
 * the splash scene, after delay_time seconds. The object survives the scene change and, once the
 * load is done, restores normal time scale and destroys itself.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class SplashManager : MonoBehaviour
{
    private Slider loadingSlider;
    private AsyncOperation loading;

    public bool splash_scene;
    public int delay_time = 7;

    void Start()
    {
        loadingSlider = gameObject.GetComponent<Slider>();

        DontDestroyOnLoad(gameObject);

        if (!splash_scene)
        {
            StartCoroutine("LoadNextLevel");

            // When continuing a level into the Menu scene, the flag is cleared at 0.9 s, before
            // the ad check at 1.0 s.
            if (Game_Manager.isLevel_Continue && Application.loadedLevelName == "Menu")
            {
                Invoke("show_int", 1.0f);
                Invoke("set_false", 0.9f);
            }
        }
        else
        {
            Invoke("loading_delay", delay_time);
        }
    }

    void set_false()
    {
        Game_Manager.isLevel_Continue = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (loading != null && loading.isDone)
        {
            Time.timeScale = 1.0f;
            DestroyImmediate(gameObject);
        }
    }

    void show_int()
    {
        // The ad is shown only when the stored string is exactly "true".
        if (PlayerPrefs.GetString("AdStatus") == "true")
        {
            AdsManager.Instance.ShowInterstitial();
        }
    }

    void loading_delay()
    {
        StartCoroutine("LoadNextLevel");
    }

    IEnumerator LoadNextLevel()
    {
        loading = Application.LoadLevelAsync(sliderMgr.levelIndex);
        while (!loading.isDone)
        {
            // The slider is updated every 0.01 s until the load finishes.
            loadingSlider.value = loading.progress;
            yield return new WaitForSeconds(0.01f);
        }

        Time.timeScale = 1.0f;
        DestroyImmediate(gameObject);
    }
}
