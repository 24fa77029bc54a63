using UnityEngine;
using UnityEngine.UI;
using Ball;

public class RewardItemController : MonoBehaviour
{
    public GameObject icon;
    public GameObject SpriteMask;
    public GameObject image;
    public Text count;

    public rewarditem item;

    // Start is called before the first frame update
    void Start()
    {
        Tools.SetImageByItemId(icon, item.ItemId);
        icon.GetComponent<Image>().SetNativeSize();

        count.text = item.Count.ToString(); //礼物数量
    }
}
