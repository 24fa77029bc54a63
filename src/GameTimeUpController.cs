/*
 * After a half-second delay it opens the settle popup for the current mode, adds a level-up popup
 * when the settled level changed, then destroys its own object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameTimeUpController : MonoBehaviour {
    void Start () {
        Invoke("CloseSettleWait", 0.5f);
    }

    void CloseSettleWait() {
        if (GameModel.Instance.Mode == (int)Define.MODE.KingMode)
        {
            EventCenter.Trigger("popup_settle_escape");
        }
        else
        {
            EventCenter.Trigger("popup_settle_rank_view");
        }
        if (Settle.Instance.lvl_new != Settle.Instance.lvl_old)
        {
            EventCenter.Trigger("popup_level_up", Settle.Instance.lvl_old, Settle.Instance.lvl_new);
        }
        GameObject.Destroy(this.gameObject);
    }
}
