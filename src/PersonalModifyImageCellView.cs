/*
 * One row of up to five avatar slots in the avatar picker; row cellIndex covers Me.inst.ownPurls
 * entries cellIndex*5 through cellIndex*5+4. Clicking a slot raises "event_personal_image_select"
 * with its global index, and every row listens. The matching row marks that slot and stores its
 * URL in Personal.Instance.myOwnPic, while the other rows clear their marks. Slots beyond the end
 * of the list are hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class PersonalModifyImageCellView : MonoBehaviour
{
    public GameObject[] objArr;
    public int cellShowMax;
    public int cellIndex;
    // Start is called before the first frame update
    void Start()
    {
        RefreshUI();
        EventCenter.Listen("event_personal_image_select", OnIconSelect);
    }

    void OnDestroy()
    {
        EventCenter.Ignore("event_personal_image_select", OnIconSelect);
    }

    public void OnIconSelect(params object[] arr)
    {
        int data = (int)arr[0];
        // Maps the global index to a row and slot; for example, index 7 is row 1, slot 2.
        int parentIndex = data / 5;
        if (cellIndex != parentIndex) {
            SetSelect(0, false);
            return;
        }
        SetSelect(data % 5,true);
        Personal.Instance.myOwnPic = Me.inst.ownPurls[data];
    }

    public void SetSelect(int idx, bool isSelect = false)
    {
        // Assumes objArr holds at least five slots, each with a "select" child.
        for (var i = 0; i < 5; i++)
        {
            objArr[i].transform.Find("select").gameObject.SetActive(isSelect && idx % 5 == i);
        }
    }
    
    // 更新头像的描述view
    public void RefreshUI()
    {
        for (var i = 0; i < 5; i++)
        {
            if (CheckObjStatus(i))
            {
                // Each visible slot's image loads through its own coroutine.
                StartCoroutine(Tools.LoadUrlImage(objArr[i].transform.Find("icon").gameObject, Me.inst.ownPurls[cellIndex * 5 + i]));
            }
            objArr[i].SetActive(CheckObjStatus(i));
        }
        SetIconSelect();
    }


    // 设置图像选择框
    public void SetIconSelect()
    {
        for (var i = 0; i < 5; i++)
        {
            // Stops at the end of the list, then marks with "myself" the slot whose URL equals the
            // current avatar.
            if (cellIndex * 5 + i >= Me.inst.ownPurls.Count)
            {
                break;
            }
            if (Me.inst.ownPurls[cellIndex * 5 + i] == Me.inst.avatarUrl)
            {
                objArr[i].transform.Find("myself").gameObject.SetActive(true);
            }
        }
    }

    

    // 事件
    public void onIconSelect(int idx)
    {
        EventCenter.Trigger("event_personal_image_select",cellIndex * 5 + idx);
    }


    // 状态刷新：显示还是消失
    public bool CheckObjStatus(int idx)
    {
        // True when the list has an entry at cellIndex*5+idx; for example, with 7 URLs, row 1
        // shows only slots 0 and 1.
        if (Me.inst.ownPurls.Count >= cellIndex * 5 + idx + 1)
        {
            return true;
        }
        return false;
    }
    
    // Update is called once per frame
    void Update()
    {
        
    }
}
