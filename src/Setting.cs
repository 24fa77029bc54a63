/*
 * Runs the settings window. Its base tab holds on/off switches, and its play tab lets the player
 * drag and resize the on-screen control buttons. Switch states, positions and sizes are stored in
 * PlayerPrefs under the name of the GameObject they belong to, so renaming an object changes its
 * key. Positions are stored as fractions of the touch_panel size, written by PanelFraction and
 * read back by initOperateButton. The play tab toggles between a normal layout with spit and split
 * buttons and a survival layout with bullet, null and speed buttons, and edits fire
 * playbtn_statechange through EventCenter.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public class Setting : MonoBehaviour
{
    public GameObject playSettingView;
    public GameObject baseSettingView;

    public GameObject normalView;
    public GameObject survivalView;//生存

    public GameObject sprite_spit;
    public GameObject sprite_split;
    public GameObject sprite_bullet;
    public GameObject sprite_null;
    public GameObject sprite_speed;

    public Slider slider_spit;
    public Slider slider_split;

    public Transform setting_map;

    private Text version;

    private GameObject closeBtn;

    private GameObject basesetBtn;
    private GameObject playsetBtn;

    private Image image;

    private GameObject[] switchs;
    public GameObject music_switch;
    public GameObject effect_switch;
    public GameObject voice_switch;
    public GameObject killtips_switch;
    public GameObject Vibrate_switch;

    public GameObject Series_switch;//连击
    public GameObject Intelligence_switch;

    /// <summary>
    /// switchRadioBtn treats a switch as on only when its shown sprite is named setting_on, the
    /// name of the openImg asset.
    /// </summary>
    private string openImg = "zh/setting_on";
    private string closeImg = "zh/setting_off";

    public GameObject touch_panel;

    /// <summary>
    /// Decides which layout OnSetDefault resets and which branch onBtnTab takes; the window starts
    /// on the normal layout.
    /// </summary>
    private bool tab_btn_is_normal = true;//true表示普通 false表示生存

    /// <summary>
    /// Start overwrites these with the same fractions multiplied by the touch_panel size, so they
    /// hold panel units only after Start has run.
    /// </summary>
    private Vector2 defaultSpitPos = new Vector2(0.75f, 0.32f);
    private Vector2 defaultSplitPos = new Vector2(0.94f, 0.32f);

    private Vector2 defaultBulletPos = new Vector2(350, -50);
    private Vector2 defaultNullPos = new Vector2(240, 10);
    private Vector2 defaultSpeedPos = new Vector2(350, 60);

    private float defaultSpitBtnSize = 0.75f;
    private float defaultSplitBtnSize = 0.75f;


    // Use this for initialization
    void Start()
    {
        Tools.WindowShow(transform);
        playSettingView.SetActive(false);
        baseSettingView.SetActive(true);
        // The sliders set the button scale directly, so this keeps a button from shrinking below a
        // quarter of its size.
        slider_spit.minValue = 0.25f;
        slider_split.minValue = 0.25f;
        // With a 1280×720 panel, spit defaults to (960, 230.4) and split to (1203.2, 230.4).
        defaultSpitPos = new Vector2(0.75f * touch_panel.GetComponent<RectTransform>().sizeDelta.x, 0.32f * touch_panel.GetComponent<RectTransform>().sizeDelta.y);
        defaultSplitPos = new Vector2(0.94f * touch_panel.GetComponent<RectTransform>().sizeDelta.x, 0.32f * touch_panel.GetComponent<RectTransform>().sizeDelta.y);


        // Each switch listed here gets its image from PlayerPrefs at startup; a switch left out
        // would keep its scene sprite whatever its stored state.
        GameObject[] btnArray = {
            music_switch,
            effect_switch,
            voice_switch,
            killtips_switch,
            Vibrate_switch,
            Series_switch,
            Intelligence_switch,
        };
        initButtons(btnArray);
    }

    private void initButtons(GameObject[] btnArray)
    {
        foreach (GameObject item in btnArray)
        {
            string _imgName = openImg;
            // A switch with no stored value, or with any value other than OFF, shows as on.
            if (PlayerPrefs.GetString(item.name) == "OFF")
            {
                _imgName = closeImg;
            }
            item.GetComponent<Image>().sprite = (Resources.Load(_imgName, typeof(Sprite)) as Sprite);//等价于  item.GetComponent<Image>().sprite = Resources.Load<Sprite>(_imgName);
        }
    }

    public void spriteDrag(GameObject dragObj)
    {


        RectTransform canRect = setting_map.GetComponent<RectTransform>();
        Vector2 movePos;
        Vector3 _worldPoint;
        //screenPoint这一参数应输入触摸所在屏幕坐标点，而不是UI本身的中心所在点坐标，否则UI会一直向屏幕所设点跳动
        bool _isRect1 = RectTransformUtility.ScreenPointToLocalPointInRectangle(canRect, Input.mousePosition, null, out movePos);
        bool _isRect2 = RectTransformUtility.ScreenPointToWorldPointInRectangle(canRect, Input.mousePosition, null, out _worldPoint);

        // used as mouse positions

        Debug.LogFormat("RectTransformUtility.ScreenPointToLocalPointInRectangle: {0}, worldPoint: {1}", movePos, _worldPoint);

        Vector2 movePos2;
        // The first touch is used when there is one; otherwise the mouse position is used.
        if (Input.touches.Length != 0)
        {
            bool _isRect3 = RectTransformUtility.ScreenPointToLocalPointInRectangle(canRect, Input.touches[0].position, null, out movePos2);
        }
        else
        {
            bool _isRect3 = RectTransformUtility.ScreenPointToLocalPointInRectangle(canRect, Input.mousePosition, null, out movePos2);
        }

        movePos2 = RestrictMoveInWindow(movePos2, dragObj); //控制按钮不拖出窗口外
        RectTransform dragRT = dragObj.GetComponent<RectTransform>(); dragRT.localPosition = movePos2;
        // canRect.rect 这里也会获取与父物体相同的 Rect。 canRect.localPosition 获取不到父物体相同的位置


        // move to local position
        Debug.LogFormat("RectTransformUtility.ScreenPointToLocalPointInRectangle dragRT {0}, {1}", dragRT.localPosition, dragRT.position);
    }

    /// <summary>
    /// Clamps the button centre so its whole sizeDelta box stays inside a 780 by 200 area centred
    /// on the origin. For a 100 by 80 button, x is kept in -340..340 and y in -60..60. The bound
    /// uses sizeDelta only, so the scale set by the sliders does not change it.
    /// </summary>
    public Vector2 RestrictMoveInWindow(Vector2 pos, GameObject dragObj)
    {
        float height = dragObj.GetComponent<RectTransform>().sizeDelta.y;
        float width = dragObj.GetComponent<RectTransform>().sizeDelta.x;
        float minWidth = -390f + width / 2;
        float maxWidth = 390 - width / 2;
        float minHeight = -100f + height / 2;
        float maxHeight = 100 - height / 2;
        pos.x = Mathf.Clamp(pos.x, minWidth, maxWidth);
        pos.y = Mathf.Clamp(pos.y, minHeight, maxHeight);
        Debug.LogFormat("QRT RestrictMoveInWindow: x: {0}, Y:{1}, maxWidth: {2}, maxHeight: {3}", pos.x, pos.y, maxWidth, maxHeight);
        return pos;
    }

    // A position saved as fractions of the touch panel, written as initOperateButton reads it back.
    private string PanelFraction(Vector2 pos)
    {
        Vector2 size = touch_panel.GetComponent<RectTransform>().sizeDelta;
        // With a 1280×720 panel, (960, 230.4) becomes "0.75,0.32". Invariant culture keeps the
        // decimal separator a dot, because a comma would break the Split(',') in
        // initOperateButton.
        return (pos.x / size.x).ToString(CultureInfo.InvariantCulture) + "," + (pos.y / size.y).ToString(CultureInfo.InvariantCulture);
    }

    public void spriteEndDrag(GameObject dragObj)
    {
        // Only the final position is stored, once per drag, not on every spriteDrag call.
        PlayerPrefs.SetString(dragObj.name, PanelFraction(dragObj.GetComponent<RectTransform>().anchoredPosition));
        Debug.LogFormat("spriteEndDrag name: {0}, value: {1}", dragObj.name, PlayerPrefs.GetString(dragObj.name));  // obj名称是精灵里的名称见GameHall.cs 《 prefs.name = key; 》
        EventCenter.Trigger("playbtn_statechange");
    }

    public void OnSettingSliderValueChanged(Slider slider)
    {
        // Scale is uniform in x and y and leaves z at 1. The value is saved as a float under the
        // slider's own name, which initOperateSize reads back.
        float value = slider.value;
        if (slider == slider_spit)
        {
            sprite_spit.transform.localScale = new Vector3(value, value, 1.0f);
        }
        else if (slider == slider_split)
        {
            sprite_split.transform.localScale = new Vector3(value, value, 1.0f);
        }
        PlayerPrefs.SetFloat(slider.name, value);
        EventCenter.Trigger("playbtn_statechange");
    }

    public void OnSetDefault()
    {
        // Only the layout currently shown is reset; the other layout keeps its saved positions.
        if (tab_btn_is_normal)
        {
            sprite_spit.GetComponent<RectTransform>().anchoredPosition = defaultSpitPos;
            sprite_spit.GetComponent<RectTransform>().localScale = new Vector3(0.75f, 0.75f, 1.0f);

            sprite_split.GetComponent<RectTransform>().anchoredPosition = defaultSplitPos;
            sprite_split.GetComponent<RectTransform>().localScale = new Vector3(0.75f, 0.75f, 1.0f);

            slider_spit.value = defaultSpitBtnSize;
            slider_split.value = defaultSplitBtnSize;

            // The same defaults are written to PlayerPrefs so that reopening the tab restores them
            // rather than the old layout.
            PlayerPrefs.SetString(sprite_spit.name, PanelFraction(defaultSpitPos));
            PlayerPrefs.SetString(sprite_split.name, PanelFraction(defaultSplitPos));
            PlayerPrefs.SetString(slider_spit.name, slider_spit.value.ToString());
            PlayerPrefs.SetString(slider_split.name, slider_split.value.ToString());
        }
        else
        {
            sprite_bullet.GetComponent<RectTransform>().localPosition = defaultBulletPos;
            sprite_null.GetComponent<RectTransform>().localPosition = defaultNullPos;
            sprite_speed.GetComponent<RectTransform>().localPosition = defaultSpeedPos;

            PlayerPrefs.SetString(sprite_bullet.name, PanelFraction(defaultBulletPos));
            PlayerPrefs.SetString(sprite_null.name, PanelFraction(defaultNullPos));
            PlayerPrefs.SetString(sprite_speed.name, PanelFraction(defaultSpeedPos));
        }
        EventCenter.Trigger("playbtn_statechange");
    }

    //关闭
    public void onBtnClose()
    {
        Tools.WindowClose(transform);
    }

    public void onBtnMusic()
    {
        switchRadioBtn(music_switch);
    }

    public void onBtnEffect()
    {
        switchRadioBtn(effect_switch);
    }

    public void onBtnVoice()
    {
        switchRadioBtn(voice_switch);
    }

    public void onBtnKillTip()
    {
        switchRadioBtn(killtips_switch);
    }

    public void onBtnVibrate()
    {
        switchRadioBtn(Vibrate_switch);
    }

    public void onBtnSeries()
    {
        switchRadioBtn(Series_switch);
    }

    public void onBtnIntelligence()
    {
        switchRadioBtn(Intelligence_switch);
    }

    private void initOperateButton(GameObject spriteObj, Vector2 pos)
    {
        // Expects the "x,y" fraction pair written by PanelFraction; "0.75,0.32" on a 1280×720
        // panel yields (960, 230.4). Anything that does not split into exactly two parts,
        // including no stored value, falls back to pos.
        string[] position = PlayerPrefs.GetString(spriteObj.name).Split(',');
        if (position.Length == 2)
            spriteObj.GetComponent<RectTransform>().anchoredPosition = new Vector2(touch_panel.GetComponent<RectTransform>().sizeDelta.x * float.Parse(position[0], CultureInfo.InvariantCulture), touch_panel.GetComponent<RectTransform>().sizeDelta.y * float.Parse(position[1], CultureInfo.InvariantCulture));
        else
            spriteObj.GetComponent<RectTransform>().anchoredPosition = pos;
    }

    private void initOperateSize(Slider operateSlider, float size)
    {
        // The stored float is used when present; size applies only when the key is absent.
        float value = PlayerPrefs.GetFloat(operateSlider.name, size);
        operateSlider.value = value;
    }


    //基本设定
    public void onBtnBaseSet()
    {
        // The tab buttons are looked up by name, so they must be active and named exactly. tab1
        // marks the selected tab and tab0 the other one.
        GameObject.Find("playsetBtn").GetComponent<Image>().sprite = (Resources.Load("zh/play_setting_tab0", typeof(Sprite)) as Sprite);
        GameObject.Find("basesetBtn").GetComponent<Image>().sprite = (Resources.Load("zh/base_setting_tab1", typeof(Sprite)) as Sprite);
        playSettingView.SetActive(false);
        baseSettingView.SetActive(true);
    }

    //玩法设定
    public void onBtnPlaySet()
    {
        GameObject.Find("basesetBtn").GetComponent<Image>().sprite = (Resources.Load("zh/base_setting_tab0", typeof(Sprite)) as Sprite);
        GameObject.Find("playsetBtn").GetComponent<Image>().sprite = (Resources.Load("zh/play_setting_tab1", typeof(Sprite)) as Sprite);
        playSettingView.SetActive(true);
        // Each time the play tab opens, the spit and split buttons and their sliders are reloaded
        // from PlayerPrefs.
        initOperateButton(sprite_spit, defaultSpitPos);
        initOperateButton(sprite_split, defaultSplitPos);
        initOperateSize(slider_spit, defaultSpitBtnSize);
        initOperateSize(slider_split, defaultSplitBtnSize);
        baseSettingView.SetActive(false);
    }

    //玩法设定 Tab切换
    public void onBtnTab()//普通 / 生存
    {
        // Switching to survival hides spit and split and shows bullet, null and speed at their
        // saved positions. Switching back restores the spit and split positions and sizes.
        // Survival buttons have no size sliders, so only their positions are loaded.
        if (tab_btn_is_normal)
        {
            tab_btn_is_normal = false;
            normalView.SetActive(false);
            survivalView.SetActive(true);
            sprite_spit.SetActive(false);
            sprite_split.SetActive(false);
            sprite_speed.SetActive(true);
            initOperateButton(sprite_speed, defaultSpeedPos);
            sprite_bullet.SetActive(true);
            initOperateButton(sprite_bullet, defaultBulletPos);
            sprite_null.SetActive(true);
            initOperateButton(sprite_null, defaultNullPos);

            GameObject.Find("tab_btn").GetComponent<Image>().sprite = (Resources.Load("zh/setting_survival", typeof(Sprite)) as Sprite);
        }
        else
        {
            tab_btn_is_normal = true;
            normalView.SetActive(true);
            survivalView.SetActive(false);
            sprite_spit.SetActive(true);
            initOperateButton(sprite_spit, defaultSpitPos);
            initOperateSize(slider_spit, defaultSpitBtnSize);
            sprite_split.SetActive(true);
            initOperateButton(sprite_split, defaultSplitPos);
            initOperateSize(slider_split, defaultSplitBtnSize);
            sprite_bullet.SetActive(false);
            sprite_null.SetActive(false);
            sprite_speed.SetActive(false);
            GameObject.Find("tab_btn").GetComponent<Image>().sprite = (Resources.Load("zh/setting_normal", typeof(Sprite)) as Sprite);
        }
    }

    //开关按钮处理函数
    private void switchRadioBtn(GameObject btn)
    {
        AudioManager.PlaySound("button");
        // The state is read from the displayed sprite, not from PlayerPrefs. Turning music or
        // effects off also stops what is playing, and turning music on restarts the background
        // track. Other switches, including effects being turned back on, only save their value.
        if (btn.GetComponent<Image>().sprite.name == "setting_on")
        {
            PlayerPrefs.SetString(btn.name, "OFF");
            btn.GetComponent<Image>().sprite = (Resources.Load(closeImg, typeof(Sprite)) as Sprite);
            if (btn.name == "music_switch")
            {
                AudioManager.StopMusic();
            }
            else if (btn.name == "effect_switch")
            {
                AudioManager.StopAllEffects();
            }
        }
        else
        {
            PlayerPrefs.SetString(btn.name, "ON");
            btn.GetComponent<Image>().sprite = (Resources.Load(openImg, typeof(Sprite)) as Sprite);
            if (btn.name == "music_switch")
            {
                // The track name is bg_ followed by the current scene, and it loops.
                AudioManager.PlayMusic("bg_" + cocos.ball.scene, true);
            }
        }
    }

    public void OnBtnCopy()//复制QQ
    {
        AudioManager.PlaySound("button");
        // Copies a fixed text to the system clipboard, then shows the localized success tip
        // through msg_tips.
        GUIUtility.systemCopyBuffer = "123456789";
        EventCenter.Trigger("msg_tips", new object[] { BallLanguage.instance.str("string_fuzhichenggong") });
    }
}
