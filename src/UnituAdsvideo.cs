/*
 * Shows a Unity Ads video on request and adds 200 gold when it is watched to the end. Btn_ShowAds
 * starts a coroutine that polls for up to timeWait seconds until an ad is ready, then calls
 * ShowAds whether or not one became ready. The result callback credits the gold and refreshes this
 * label plus the gold label of the GoldShop or MoneyShop found in the scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Events;

public class UnituAdsvideo : MonoBehaviour {
    /// <summary>
    /// Reference
    /// </summary>
    public Text textCoins;

    /// <summary>
    /// Variable
    /// </summary>
    public int timeWait = 15;
    private Coroutine coroutine;
    public bool m_checkend;
    void Awake()
    {
        // Keeps this object alive across scene loads.
        DontDestroyOnLoad(this.gameObject);
        Debug.Log("Start");
    }
	// Use this for initialization
	void Start () {
	    this.ShowCoins();
        string GooglePlayID = "YOUR_UNITY_ADS_GAME_ID";
        Advertisement.Initialize(GooglePlayID);
	}

    // Update is called once per frame
    void Update()
    {
    }

    public void ShowCoins() {
        this.textCoins.text = UserData.Instance.player_gold_num.ToString();
    }

    public void Btn_ShowAds(bool isgoldshop)
    {
        // Stopping any earlier wait keeps repeated taps from queuing several ShowAds calls.
        if (null != this.coroutine)
            this.StopCoroutine(this.coroutine);
        this.coroutine = StartCoroutine(WaitingAds(isgoldshop));
    }

    public void ShowAds(bool isgoldshop)
    {
        Debug.Log("SHow");
        m_checkend = false;
        ShowOptions options = new ShowOptions();
        options.resultCallback = result => {
 
            // Skipped or failed results grant nothing.
            if (result == ShowResult.Finished)
            {
                Debug.Log("COIN");
                UserData.Instance.AddGold(200);
                this.ShowCoins();

                    if (isgoldshop)
                    {
                        FindObjectOfType<GoldShop>().gold_num_label.text = UserData.Instance.player_gold_num.ToString();
                    }
                    else
                    {
                        FindObjectOfType<MoneyShop>().gold_num_label.text = UserData.Instance.player_gold_num.ToString();
                    }
                    
            }
        };
        Advertisement.Show(options: options);

    }

    private IEnumerator WaitingAds(bool isgoldshop)
    {
        int t = 0;
        // With timeWait at 15, this waits at most fifteen one-second steps before showing.
        while(t < this.timeWait && !Advertisement.IsReady())
        {
            yield return new WaitForSeconds(1.0f);
            t++;
        }
        this.ShowAds(isgoldshop);
    }
}
