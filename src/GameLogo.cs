/*
 * Runs the logo splash scene. Awake prepares the shared define settings and stores an encrypted
 * device identifier once. Update then drives a timer-based state machine: at 0.1 s it plays the
 * logo sound and, if the network is reachable, posts a resource check; otherwise it moves straight
 * to state 1. The check's coroutine reads the banner and video flags, starts the ad object, and
 * resets the timer. State 1 fades to the title scene three seconds later.
 */
using UnityEngine;
using System.Collections;
using PnixCommon;
using SimpleJSON;
public class GameLogo : GameBasic
{
    public AudioClip[]  m_snd;
    public UIPanel      m_panel;
    public Camera[]     m_cameras;
    public GameObject   m_objAdmob = null;

    float   m_timer = 0f;
    GameObject m_logo = null;
    int m_state = 0;
    bool m_started = false;

    private void OnApplicationFocus(bool focus)
    {
        if (focus)
        {
        }
    }

    void Awake()
    {
        define.Instance.init_purchase();
        define.Instance.initialize();
        define.Instance.read_option();
        define.Instance.read_information();

        // GAMEID is written only when absent, so the first stored value stays across launches.
        if( !PlayerPrefs.HasKey ("GAMEID"))
        {
            string str = SystemInfo.deviceUniqueIdentifier;

            string strGameID = PushEncryptor.Encrypt(str);
            PlayerPrefs.SetString("GAMEID",strGameID);
        }

        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

	// Use this for initialization
	void Start()
    {
        // 게임을 로그아웃했을 때 Update 상품 정보를 초기화 한다.
        UIPanelShop._Update_shoplist.Clear();

        define.Instance.SubmitScreenRatio( m_cameras );
        define.Instance.SendGoogleAnalytics(new GAEvent("GAME_ACTION", "GameLogo"));

        m_objAdmob.SetActive(true);
	}

    void OnDisable()
    {
        // A positive purchase count turns the banner flag off when this object is disabled.
        if (define._ispurchase > 0) 
        {
            define._isEnableBanner  = false;                        
        }
    }
	
	// Update is called once per frame
	void Update ()
    {
        // fTimer keeps the previous frame's value, so a case fires only on the frame the timer
        // crosses its threshold (e.g. 0.09 to 0.11 crosses 0.1 once).
        float fTimer = m_timer;
        m_timer += Time.smoothDeltaTime;
        switch( m_state )
        {
        case 0: // 로고 (0.1)
            {
                if( fTimer < 0.1f && m_timer >= 0.1f )
                {
                    define.Instance.PlayWave(this.audio, m_snd[0] );
                    // When a request was sent, the state stays 0 and nothing more happens here
                    // until the coroutine sets state 1.
                    if (CheckResourceSign())
                        break;

                    m_state = 1;
                }
            }
            break;
        case 1: // 3초후 
            {
                // The 3 s threshold counts from the coroutine's reset, or from scene start when
                // offline.
                if( fTimer < 3f && m_timer >= 3f )
                {
                    // State 2 has no case, so only the timer advances while the fade runs.
                    m_state = 2;
                    AutoFade.LoadLevel("GameTitle", 1.5f, 1.5f, Color.black);
                }
            }
            break;
        }
    }

    bool CheckResourceSign()
    {
        if (Application.internetReachability == NetworkReachability.NotReachable)
            return false;

        WWWForm form        = new WWWForm();

        form.AddField("deviceType", (int)define._OSType);
        form.AddField("gameName", "WildCats");
        form.AddField("buildNo", 123);

        WWW www             = new WWW("http://www.gameserver.example/moregame/ResourceCheck.php", form);
        StartCoroutine(ResourceCheckCallback(www));

        return true;
    }

    IEnumerator ResourceCheckCallback(WWW www)
    {
        yield return www;

        string strJson = AESEncryption.AES_decrypt(www.text);

        // Both branches reach state 1 with a reset timer, so a failed or unreadable reply still
        // leads to the title scene.
        if( www.error == null && strJson.Contains("result") )
        {
            var node = JSON.Parse(strJson);

            define._isEnableBanner = System.Convert.ToBoolean((string)node["banner"]);
            define._isEnableVideo  = System.Convert.ToBoolean((string)node["video"]);

            m_objAdmob.SendMessage("initializeAdMob");

            m_state = 1;
            m_timer = 0;
        }
        else
        {
            m_state = 1;
            m_timer = 0;
        }
        www.Dispose();
    }
    public override void play_wave(int idx)
    {
    }

    public override void GUIGameEndMode_Destory()
    {
    }
    public override void did_fade_end()
    {
    }
}
